/*
 * Question kinds with fixed numeric values 0, 1 and 2.
 */
namespace Sporty.Shared.ViewModels.PriteDex;

public enum QuestionType
{
    RequiredTimeFrame = 0,
    NotAMatterOfFact = 1,
    CriteriaMet = 2
}
