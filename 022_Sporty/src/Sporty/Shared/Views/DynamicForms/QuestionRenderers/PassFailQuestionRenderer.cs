/*
 * Builds a pass/fail control for a question and links its status to the other questions in the
 * same section. On each status change it writes the status back as the answer. A pass makes a
 * question whose text is "Comment" optional and marks every question that was required at render
 * time as required again. A fail makes the comment question required and those questions optional.
 */
using System.Linq;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.Models;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers
{
  public class PassFailQuestionRenderer : QuestionRenderBase
  {
    public PassFailQuestionRenderer() : base(QuestionType.PassFail)
    {
    }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled)
    {
      var newPassFail = new SpPassFailButtonField {Title = question.QuestionText, IsEnabled = isEnabled};

      if (question.Answer.HasValue())
      {
        newPassFail.PassFail = question.Answer.ToPassFail();
        // Stores the parsed value back under its enum name, so the answer keeps the same text form
        // that StatusChanged writes.
        question.Answer = newPassFail.PassFail.ToString();
      }

      var questionsInSection = allSections.SectionWithQuestion(question.Id).Questions.Where(q => q.Id != question.Id).ToArray();
      // Captured once here, so later changes to IsRequired do not change which questions the
      // handler toggles.
      var otherRequiredFields = questionsInSection.Where(q => q.IsRequired).ToArray();

      var commentQuestion = questionsInSection.FirstOrDefault(q => q.QuestionText.EqualsAny("Comment"));

      newPassFail.StatusChanged += (sender, args) =>
      {
        question.Answer = args.ToString();

        if (commentQuestion is { })
        {
          if (args == General.PassFail.Pass)
          {
            commentQuestion.IsRequired = false;
          }
          else if (args == General.PassFail.Fail)
          {
            commentQuestion.IsRequired = true;
          }
        }

        // Control Required Questions

        if (otherRequiredFields.Any())
        {
          if (args == General.PassFail.Pass)
          {
            otherRequiredFields.With(q => q.IsRequired = true);
          }
          else if (args == General.PassFail.Fail)
          {
            otherRequiredFields.With(q => q.IsRequired = false);
          }
        }
      };

      return newPassFail;
    }
  }
}
