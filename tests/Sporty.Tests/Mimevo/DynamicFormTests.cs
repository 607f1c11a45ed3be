using GarmeRen.Speedway.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.DynamicForms.QuestionRenderers;
using Sporty.Shared.Views.Fields;
using Xunit;

namespace Sporty.Tests.Mimevo;

// A dynamic form's question views, built by the app's renderers in the phone's app; a form is drawn again when it is
// opened again, and its answers so far come back.
[Collection("Db")]
public class DynamicFormTests
{
    // The app's services, as the renderers find them (another test may have set its own).
    public DynamicFormTests() => Start.Phone.Run("show");

    // Two of three choices ticked; drawn again, both stay in the answer and their boxes start ticked.
    [Fact]
    public void AMultipleChoiceAnswerComesBackWhenTheFormIsDrawnAgain()
    {
        var question = new SportyFormQuestion
        {
            Id = 1, QuestionText = "Faults", QuestionType = QuestionType.MultipleChoice, IsArray = true,
            Options = new List<Option> { new() { Id = "1", Name = "Brakes" }, new() { Id = "2", Name = "Tyres" }, new() { Id = "3", Name = "Lights" } }
        };
        var renderer = new MultipleChoiceQuestionRenderer();
        var boxes = ((StackLayout)renderer.CreateView(question, [], true)).Children.OfType<SpCheckBox>().ToArray();
        boxes[0].ChangeCommand.Execute(null);
        boxes[2].ChangeCommand.Execute(null);
        Assert.Equal(["1", "3"], question.ArrayAnswer);

        boxes = ((StackLayout)renderer.CreateView(question, [], true)).Children.OfType<SpCheckBox>().ToArray();
        Assert.Equal(["1", "3"], question.ArrayAnswer);
        Assert.Equal([true, false, true], boxes.Select(b => b.IsChecked));
    }

    // A driver added; the form drawn again lists the driver.
    [Fact]
    public void ASpeedwayDriverComesBackWhenTheFormIsDrawnAgain()
    {
        var question = new SportyFormQuestion { Id = 2, QuestionText = "Drivers", QuestionType = QuestionType.SpeedwayDriver, IsArray = true };
        var renderer = new SpeedwayDriverQuestionRenderer();
        ((SpDriverField)renderer.CreateView(question, [], true)).AddDriverLicence(new BasicDriverLicence(4001, "Sid", "Speed"));
        Assert.Equal("4001", question.Answer);

        var field = (SpDriverField)renderer.CreateView(question, [], true);
        Assert.Equal(["4001 Sid Speed"], field.Names.Select(d => $"{d.LicenceId} {d.FullName}"));
        Assert.Equal("4001", question.Answer);
    }
}
