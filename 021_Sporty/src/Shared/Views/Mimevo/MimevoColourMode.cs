/*
 * Colour modes for Mimevo views, with None as the default value 0.
 */
namespace Sporty.Shared.Views.Mimevo;

public enum MimevoColourMode
{
    None,
    Blue,
    Yellow
}
