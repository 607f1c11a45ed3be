/*
 * Renders a date-of-birth question as a date field. It loads a saved day-first or ISO-style answer
 * and saves changes as dd/MM/yyyy. Read-only questions are disabled.
 */
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class DateOfBirthQuestionRenderer() : QuestionRenderBase(QuestionType.DateOfBirth)
{
    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled,
        Action sectionChanged = null)
    {
        if (question.IsReadOnly)
        {
            isEnabled = false;
        }
        var field = new SpDateField
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            IsReadOnly = question.IsReadOnly,
            IsRequired = question.IsRequired
        };
        // The provider is null, so parsing uses the current culture; "5/3/2024" matches d/M/yyyy
        // and loads as 5 March. An answer that matches no format leaves the field's date unset.
        var formats = new[]{"dd/MM/yyyy", "d/MM/yyyy", "d/M/yyyy", "yyyy-MM-ddTHH:mm:ss.fffZ" };
        if (question.Answer.HasValue() && DateTime.TryParseExact(question.Answer, formats, null, System.Globalization.DateTimeStyles.None, out var date))
        {
            field.Date = date;
        }
        field.DateChanged += (_, args) =>
        {
            // A cleared date (null) clears the answer; otherwise 5 March 2024 is stored as
            // "05/03/2024" where the culture's date separator is "/".
            question.Answer = args?.ToString("dd/MM/yyyy");
        };
        return field;
    }
}
