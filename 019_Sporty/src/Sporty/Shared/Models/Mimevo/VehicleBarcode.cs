/*
 * Plain settable data holder carrying a single integer, VId.
 */
namespace Sporty.Shared.Models.Mimevo;

public class VehicleBarcode
{
    public int VId { get; set; }
}
