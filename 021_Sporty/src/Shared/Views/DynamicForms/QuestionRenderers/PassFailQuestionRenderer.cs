/*
 * Builds a pass/fail button field for a question and keeps the question's answer in step with the
 * chosen status. It also adjusts the required flags of other questions in the same section. It
 * listens for engine-seal search messages on the weak-reference messenger and presses pass when
 * the outcome is Found, fail otherwise. CreateView has to run before such a message is handled,
 * because the handler works on the field that CreateView stores.
 */
using CommunityToolkit.Mvvm.Messaging;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using Sporty.Maui.Models;
using Sporty.Shared.Views.Fields;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class PassFailQuestionRenderer : QuestionRenderBase
{
    /// <summary>
    /// Each CreateView call replaces this, so incoming messages drive the field that was built
    /// last.
    /// </summary>
    private SpPassFailButtonField _field;

    public PassFailQuestionRenderer()
        : base(QuestionType.PassFail)
    {
        // The messenger holds this renderer weakly, so the registration alone does not keep it
        // alive.
        WeakReferenceMessenger.Default.Register(this, (object recipient, EngineSealSearchSelectedMessage message) =>
        {
            if (recipient is PassFailQuestionRenderer passFailQuestionRenderer)
            {
                // Any outcome other than Found counts as a fail.
                if (message.Value == EngineSealSearchOutcome.Found)
                {
                    passFailQuestionRenderer._field.PassCommand.Execute(null);
                }
                else
                {
                    passFailQuestionRenderer._field.FailCommand.Execute(null);
                }
            }
        });
    }

    public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
    {
        _field = new SpPassFailButtonField
        {
            Title = question.QuestionText,
            IsEnabled = isEnabled,
            IsRequired = question.IsRequired
        };

        SportyFormQuestion[] otherQuestionsWithinSection = allSections.SectionWithQuestion(question.Id).Questions.Where(q => q.Id != question.Id).ToArray();
        // This list is captured once at build time. Only questions that were required when the
        // view was built get toggled later, even after a fail has cleared their flags.
        SportyFormQuestion[] otherRequiredFields = otherQuestionsWithinSection.Where(q => q.IsRequired).ToArray();


        // The first other question whose text matches "Comment" becomes mandatory on fail and
        // optional on pass.
        SportyFormQuestion commentQuestion = otherQuestionsWithinSection.FirstOrDefault(q => q.QuestionText.EqualsAny("Comment"));

        _field.StatusChanged += (sender, args) =>
        {
            question.Answer = args.ToString();

            if (commentQuestion is not null)
            {
                if (args == PassFail.Pass)
                {
                    commentQuestion.IsRequired = false;
                }
                else if (args == PassFail.Fail)
                {
                    commentQuestion.IsRequired = true;
                }
            }

            if (otherRequiredFields.Any()) //extra feature to remove IsRequired from other questions within same section if Fail is selected
            {
                // Pass restores the flags, so going Fail then Pass leaves the section with its
                // original required set.
                if (args == PassFail.Pass)
                {
                    otherRequiredFields.With(q => { q.IsRequired = true; });
                }
                else if (args == PassFail.Fail)
                {
                    otherRequiredFields.With(q => { q.IsRequired = false; });
                }
            }
        };


        // A stored answer is parsed and written back in the enum's string form, the same form
        // StatusChanged writes.
        if (question.Answer.HasValue())
        {
            _field.PassFail = question.Answer.ToPassFail();
            question.Answer = _field.PassFail.ToString();
        }

        return _field;
    }
}
