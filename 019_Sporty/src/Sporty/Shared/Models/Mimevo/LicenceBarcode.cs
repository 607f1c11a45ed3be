/*
 * Plain settable data holder with an integer LId, an integer array OIds and an integer OId.
 */
namespace Sporty.Shared.Models.Mimevo;

public class LicenceBarcode
{
    public int LId { get; set; }

    public int[] OIds { get; set; }

    public int OId { get; set; }
}
