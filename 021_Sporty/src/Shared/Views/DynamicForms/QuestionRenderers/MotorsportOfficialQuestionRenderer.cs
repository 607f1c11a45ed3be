/*
 * Reuses the single-line text renderer unchanged for the motorsport official question type.
 */
using GarmeRen.SportyForms.Enums;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public class MotorsportOfficialQuestionRenderer() : SingleLineTextQuestionRenderer(QuestionType.MotorsportOfficial);
