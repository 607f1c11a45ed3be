/*
 * Describes a raised protest by its id, payment link, form name and URL, and a protest outcome
 * status.
 */
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Response;

public class Protest : IFormNameUrl
{
    public int Id { get; set; }
    public string PaymentUrl { get; set; }
    public string FormName { get; set; }
    public string FormUrl { get; set; }
    public PriteDexProtestOutcome ProtestStatus { get; set; }
}
