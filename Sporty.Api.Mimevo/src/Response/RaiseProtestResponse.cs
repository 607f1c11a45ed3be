/*
 * Plain carrier of a single payment URL string, which is null until set.
 */
namespace Sporty.Api.Mimevo.Response;

public class RaiseProtestResponse
{
    public string PaymentUrl { get; set; }
}
