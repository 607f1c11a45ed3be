/*
 * Plain protest record implementing IFormNameUrl, carrying an id, payment URL, form name, form URL
 * and a protest outcome.
 */
using GarmeRen.Mimevo;

namespace Sporty.Api.Mimevo.Response;

public class Protest : IFormNameUrl
{
    public int Id { get; set; }
    public string PaymentUrl { get; set; }
    public string FormName { get; set; }
    public string FormUrl { get; set; }
    public MimevoProtestOutcome ProtestStatus { get; set; }
}
