/*
 * Kinds of string match: exact, ends with, starts with or contains.
 */
namespace Sporty.Shared.Pages;

public enum MatchType
{
    Exact,
    EndsWiths,
    StartsWith,
    Contains
}
