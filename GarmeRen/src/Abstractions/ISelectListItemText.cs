/*
 * Exposes the settable display text of a select list entry.
 */
namespace GarmeRen.Abstractions;

public interface ISelectListItemText
{
    string Text { get; set; }
}
