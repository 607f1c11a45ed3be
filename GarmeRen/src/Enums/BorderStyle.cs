/*
 * Border styles, where NotSet is the zero default.
 */
namespace GarmeRen.Enums;

public enum BorderStyle
{
    NotSet,
    iOS,
    RemoveAll,
    Underline,
    None,
    HighlightedRound
}
