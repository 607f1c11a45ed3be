/*
 * Names two score orderings; Standard is member zero and so the default value.
 */
namespace Sporty.Shared.Models;

public enum ScoreOrder
{
    Standard,
    Backwards
}
