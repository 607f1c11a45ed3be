/*
 * Renders a general date question as a date field. It loads a saved day-first or ISO-style answer
 * and writes changes back as dd/MM/yyyy. Read-only questions are disabled.
 */
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class DateQuestionRenderer() : QuestionRenderBase(QuestionType.Date)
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
        // Parsing uses the current culture because the provider is null; "15/10/2023" matches
        // dd/MM/yyyy, and text matching no format is ignored.
        var formats = new[] { "dd/MM/yyyy", "d/MM/yyyy", "d/M/yyyy", "yyyy-MM-ddTHH:mm:ss.fffZ" };
        if (question.Answer.HasValue() && DateTime.TryParseExact(question.Answer, formats, null, System.Globalization.DateTimeStyles.None, out var date))
        {
            field.Date = date;
        }
        field.DateChanged += (_, args) =>
        {
            // Only the day part is kept, so a loaded ISO value with a time is saved back without
            // it; a null date clears the answer.
            question.Answer = args?.ToString("dd/MM/yyyy");
        };
        return field;
    }
}
