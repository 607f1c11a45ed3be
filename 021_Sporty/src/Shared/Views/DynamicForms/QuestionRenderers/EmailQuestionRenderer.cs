/*
 * Renders an email question as a text field with an email keyboard. On unfocus, the typed text is
 * kept as the answer only if it passes a pattern check.
 */
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using System.Text.RegularExpressions;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class EmailQuestionRenderer() : QuestionRenderBase(QuestionType.Email)
{
    private readonly Regex _emailRegex = new(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }

        var field = new SpTextField
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            Keyboard = Keyboard.Email,
            IsRequired = question.IsRequired,
            Text = question.Answer,
        };
        field.TextUnFocused += (_, s) =>
        {
            if (_emailRegex.IsMatch(s))
            {
                question.Answer = s;
            }
            else
            {
                // A failing value, including an empty one, clears both the answer and the text
                // shown in the field.
                question.Answer = null;
                field.Text = "";
            }
        };
        return field;
    }
}
