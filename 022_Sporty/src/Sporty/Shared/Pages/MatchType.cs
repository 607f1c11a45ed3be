/*
 * Names the text match modes: exact, ends-with, starts-with and contains.
 */
namespace Sporty.Shared.Pages
{
    public enum MatchType
    {
        Exact = 0,
        EndsWiths = 1,
        StartsWith = 2,
        Contains = 3
    }
}
