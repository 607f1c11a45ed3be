/*
 * Base for question renderers. Each instance claims one question type, reports which mapping
 * fields it accepts, and offers helpers for conditional sections. Subclasses override CreateView,
 * because the base version throws. BuildConditionalSetup collects the sections whose conditions
 * point at a question and hides them up front. ProcessConditions is then called with an answer
 * comparison whenever the value is set or changes, and it shows or hides those sections.
 */
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.SportyForms;
using GarmeRen.SportyForms.Enums;

namespace Sporty.Shared.Views.DynamicForms.QuestionRenderers;

public abstract class QuestionRenderBase : IQuestionRender
{
    private readonly QuestionType _questionType;
    /// <summary>
    /// When this is empty, the renderer only handles questions that have no mapping field.
    /// </summary>
    private MappingFieldType[] _supportsMappedFields = [];

    public QuestionRenderBase(QuestionType questionType)
    {
        _questionType = questionType;
    }


    public QuestionRenderBase(QuestionType questionType, MappingFieldType[] supportsMappedFields)
    {
        _questionType = questionType;
        _supportsMappedFields = supportsMappedFields;
    }


    /// <summary>
    /// Finds the section that contains the question (matched by Contains), then the first question
    /// of the given type in it. Returns null if no section contains the question.
    /// </summary>
    protected SportyFormQuestion FindQuestionTypeInSameSection(QuestionType questionType, SportyFormQuestion currentQuestion, SportyFormSection[] allSections)
    {
        SportyFormSection currentSection = allSections.FirstOrDefault(x => x.Questions.Contains(currentQuestion));

        if (currentSection is null)
        {
            return null;
        }

        return currentSection.Questions.FirstOrDefault(x => x.QuestionType == questionType);
    }

    public bool CanRenderQuestion(SportyFormQuestion question)
    {
        return question.QuestionType == _questionType;
    }

    private SportyFormSection[] GetSectionsThatHasConditionOnThisQuestion(SportyFormQuestion question, SportyFormSection[] allSection)
    {
        List<SportyFormSection> resultSections = new();

        foreach (SportyFormSection section in allSection)
        {
            if (section.Conditions.Any(x => x.QuestionId == question.Id))
            {
                resultSections.Add(section);
            }
        }

        return resultSections.ToArray();
    }

    public bool SupportsMappedField(SportyFormQuestion question)
    {
        // Example: an empty list with FirstMappingField None gives true. An empty list with any
        // other field gives false, because Contains then finds nothing.
        if (_supportsMappedFields.Length == 0 && question.FirstMappingField == MappingFieldType.None)
        {
            return true;
        }

        return _supportsMappedFields.Contains(question.FirstMappingField);
    }

    /// <summary>
    /// Subclasses must override this; calling the base version always throws.
    /// </summary>
    public virtual View CreateView(SportyFormQuestion question, SportyFormSection[] allSections, bool isEnabled, Action sectionChanged = null)
    {
        throw new NotImplementedException("Override this method 'Render(Question question)'");
    }

    protected ConditionSetupDto[] BuildConditionalSetup(SportyFormQuestion question, SportyFormSection[] allSections)
    {
        List<ConditionSetupDto> conditionSetupCollection = new();

        foreach (SportyFormSection conditionalSection in GetSectionsThatHasConditionOnThisQuestion(question, allSections))
        {
            SportyFormCondition[] conditions = conditionalSection?.ConditionsForQuestion(question.Id) ?? [];

            if (conditionalSection is not null)
            {
                // Sections start hidden until ProcessConditions runs. A section that has only Hide
                // conditions becomes visible on the first processing unless one of them matches.
                conditionalSection.IsVisible = false;
            }

            conditionSetupCollection.Add(new ConditionSetupDto()
            {
                ConditionalSection = conditionalSection,
                Conditions = conditions
            });
        }

        return conditionSetupCollection.ToArray();
    }

    /// <summary>
    /// areEqual receives each condition's Value and decides whether the current answer matches it.
    /// </summary>
    protected void ProcessConditions(ConditionSetupDto[] conditionSetupCollection, Func<string, bool> areEqual)
    {
        foreach (ConditionSetupDto conditionSetup in conditionSetupCollection)
        {
            // Visibility is reset once per section, before any of its conditions are evaluated.
            conditionSetup.ConditionalSection.IsVisible = !conditionSetup.Conditions.Any(x => x.Action == ConditionAction.Show);

            // Example: with Show-if "True" then Hide-if "False" and an answer of false, the reset
            // hides the section because a Show exists. The first condition doesn't match and the
            // second hides it. A later matching condition overrides an earlier one.
            foreach (SportyFormCondition condition in conditionSetup.Conditions)
            {

                // Only the Is comparer is evaluated; conditions using any other comparer have no
                // effect.
                if (condition.Comparer == ConditionComparer.Is && areEqual(condition.Value))
                {
                    if (condition.Action == ConditionAction.Show)
                    {
                        conditionSetup.ConditionalSection.IsVisible = true;
                    }

                    if (condition.Action == ConditionAction.Hide)
                    {
                        conditionSetup.ConditionalSection.IsVisible = false;
                    }
                }
            }
        }
    }
}
