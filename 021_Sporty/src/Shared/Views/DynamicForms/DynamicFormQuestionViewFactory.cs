/*
 * Picks a renderer for each form question from an injected set and asks it to build the MAUI view.
 * Each question is offered to every renderer. When several accept it, one that also supports the
 * question's mapped field wins; otherwise the earliest in collection order wins. If none accepts
 * it, a red label showing the question type, its numeric value and its text is returned instead of
 * throwing.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.DynamicForms.QuestionRenderers;
using Maui = Microsoft.Maui.Controls;

namespace Sporty.Shared.Views.DynamicForms;

public class DynamicFormQuestionViewFactory
{
    private readonly ICollection<IQuestionRender> _questionRenders;

    /// <summary>
    /// The expression body builds a new array of new renderer instances on every read, so callers
    /// never share instances. Order matters because an earlier renderer wins a tie that no
    /// mapped-field match settles.
    /// </summary>
    public static IQuestionRender[] DefaultQuestionRenderers =>
    [
        new AddTextQuestionRenderer(),
        new MultipleChoiceQuestionRenderer(),
        new CheckboxQuestionRenderer(),
        new MotorSportEventQuestionRenderer(),
        new DateQuestionRenderer(),
        new DropDownQuestionRenderer(),
        new SpeedwayTrackQuestionRenderer(),
        new SingleLineTextQuestionRenderer(),
        new SingleLineTextQuestionRenderer(QuestionType.Text),
        new MultiLineTextQuestionRenderer(),
        new AdditionalPhotosQuestionRenderer(),
        new PassFailQuestionRenderer(),
        new YesNoQuestionRenderer(),
        new SpeedwayDriverQuestionRenderer(),
        new SpeedwayEngineSealsQuestionRenderer(),
        new NumberQuestionRenderer(),
        new MotorsportImageQuestionRenderer(),
        new DateOfBirthQuestionRenderer(),            
        new EmailQuestionRenderer(),                  
        new GenderQuestionRenderer(),                  
        new EthnicityQuestionRenderer(),               
        new AddressQuestionRenderer(),
        new PostalAddressQuestionRenderer(),
        new MotorSportEventQuestionRenderer(),        
        new MotorsportClassQuestionRenderer(),        
        new PhotoQuestionRenderer(),                   
        new MotorsportOfficialQuestionRenderer(),     
        new MotorsportVehicleQuestionRenderer(),
        new VehicleQuestionRenderer(),                
        new MimevoBreachQuestionRenderer(),              
        new DocumentQuestionRenderer()                 
    ];

    /// <summary>
    /// The collection is kept as passed and enumerated on every lookup, so its iteration order
    /// decides ties.
    /// </summary>
    public DynamicFormQuestionViewFactory(ICollection<IQuestionRender> questionRenders)
    {
        _questionRenders = questionRenders;
    }

    private IQuestionRender LocateQuestionRendererForQuestion(SportyFormQuestion question)
    {
        var matchingRenderers = _questionRenders.Where(x => x.CanRenderQuestion(question)).ToArray();
        
        // With exactly one match, the FirstOrDefault below returns it. With none it returns null,
        // which CreateView turns into the error label.
        if (matchingRenderers.Length > 1)
        {
            // For example, if three renderers accept a question and only the third supports its
            // mapped field, the third is returned; if none supports it, the first is.
            return matchingRenderers.FirstOrDefault(x => x.SupportsMappedField(question)) 
                   ?? matchingRenderers.First();
        }
        
        return matchingRenderers.FirstOrDefault();
    }

    public View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
    {
        var renderer = LocateQuestionRendererForQuestion(question);
        if (renderer is null)
            return new Label()
                { TextColor = Microsoft.Maui.Graphics.Colors.Red, Text = $"No renderer for - QuestionType: {question.QuestionType} ({(int)question.QuestionType})  - {question.QuestionText}" };

        // sectionChanged is passed through as given and may be null, its default.
        return renderer.CreateView(question, allSections, isEnabled, sectionChanged);
    }
}
