/*
 * Names two score orders, standard and backwards, with fixed integer values.
 */
namespace Sporty.Shared.Models
{
    public enum ScoreOrder
    {
        Standard = 0,
        Backwards = 1
    }
}
