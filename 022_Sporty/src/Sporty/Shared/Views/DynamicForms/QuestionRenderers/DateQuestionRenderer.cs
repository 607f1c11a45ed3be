/*
 * Renders a date question as an SpDateField. It loads a stored answer that matches one of several
 * date layouts and saves each new pick back as day/month/year text.
 */
using System;
using System.Globalization;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
    public class DateQuestionRenderer : QuestionRenderBase
    {
        public DateQuestionRenderer()
            : base(QuestionType.Date)
        {
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
        {
            // A read-only question is disabled whatever the caller passed, and the field also gets
            // IsReadOnly.
            if (question.IsReadOnly)
                isEnabled = false;

            var field = new SpDateField
            {
                Title = question.QuestionText,
                IsEnabled = isEnabled,
                IsReadOnly = question.IsReadOnly
            };

            // With a null provider the parse uses the current culture. An answer with a one-digit
            // day and month matches "d/M/yyyy", while text in no listed layout leaves the field's
            // date unset.
            if (DateTime.TryParseExact(question.Answer, new[]
            {
                "dd/MM/yyyy",
                "d/MM/yyyy",
                "d/M/yyyy",
                "yyyy-MM-ddTHH:mm:ss.fffZ"
            }, null, DateTimeStyles.None, out var result))
                if (question.Answer.HasValue())
                    field.Date = result;

            field.DateChanged += (_, args) =>
            {
                // New picks are saved in the dd/MM/yyyy layout, which the first parse layout
                // accepts. A null args stores a null answer.
                question.Answer = args?.ToString("dd/MM/yyyy");
            };

            return field;
        }
    }
}
