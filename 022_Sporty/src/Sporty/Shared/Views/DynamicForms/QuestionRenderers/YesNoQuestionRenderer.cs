/*
 * Builds a yes/no field for a form question and links it to the first section whose conditions
 * refer to that question. The question's answer then drives that section's visibility. A stored
 * answer is applied when the field is created, and each later change writes "True" or "False" back
 * into the question's Answer. Both paths run the same local function, which recomputes the
 * section's visibility from the conditions.
 */
using System;
using System.Linq;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;
using GarmeRen.SportyForms.Validators;
using Sporty.Shared.Views.Fields;
using Xamarin.Forms;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers {
    public class YesNoQuestionRenderer : QuestionRenderBase {
        public YesNoQuestionRenderer()
            : base(QuestionType.YesNo) {
        }

        /// <summary>
        /// Sections are searched in array order, so only the first section with a condition on this
        /// question is controlled. The result is null when no section has one.
        /// </summary>
        public SportyFormSection GetSectionThatHasConditionOnThisQuestion(SportyFormQuestion question,
                                                                          SportyFormSection[] allSection) {
            foreach (var section in allSection) {
                var sectionHasQuestionCondition =
                    section.Conditions.Any(x => x.QuestionId == question.Id);
                if (sectionHasQuestionCondition) {
                    return section;
                }
            }

            return null;
        }

        public override View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled) {
            var conditionalSection = GetSectionThatHasConditionOnThisQuestion(question, allSections);
            // The empty array makes ApplyConditions a no-op loop when no section depends on this
            // question.
            var conditions = conditionalSection?.ConditionsForQuestion(question.Id) ?? new SportyFormCondition[] { };
            // The dependent section starts hidden; a stored answer or a change of the field's value
            // then applies the conditions.
            if (conditionalSection != null)
                conditionalSection.IsVisible = false;
            // A read-only question disables the field whatever the caller passed.
            if (question.IsReadOnly) {
                isEnabled = false;
            }

            var yesNoField = new SpYesNoField {
                Title = question.QuestionText,
                IsEnabled = isEnabled
            };
            if (!question.Answer.IsNullOrWhiteSpace()) {
                yesNoField.Value = question.Answer.ToBool();
                // ApplyConditions is a local function declared below, and it can be called before
                // its declaration.
                ApplyConditions(yesNoField.Value);
            }

            yesNoField.ValueChanged += (_, args) => {
                // A null value is stored as "False", because only true gives "True".
                question.Answer = args == true ? "True" : "False";
                ApplyConditions(args);
            };

            void ApplyConditions(bool? args) {
                // The section is reset once, hidden when any condition shows it, then each matching
                // condition applies its action. For example, Show when true: answering false hides,
                // answering true shows.
                if (conditionalSection != null)
                    conditionalSection.IsVisible = !conditions.Any(x => x.Action == ConditionAction.Show);
                foreach (var condition in conditions) {
                    var conditionValue = condition.Value.ToBool();
                    // Only EqualTo conditions are acted on. Other comparers leave the visibility
                    // from the reset.
                    if (condition.Comparer == ConditionComparer.EqualTo) {
                        if (conditionValue == args) {
                            if (condition.Action == ConditionAction.Show) {
                                // conditionalSection is non-null here, because conditions is
                                // non-empty only when a section was found.
                                conditionalSection.IsVisible = true;
                            }

                            // Matching conditions are applied in order, so a later match overrides
                            // an earlier one.
                            if (condition.Action == ConditionAction.Hide) {
                                conditionalSection.IsVisible = false;
                            }
                        }
                    }
                }
            }

            return yesNoField;
        }
    }
}
