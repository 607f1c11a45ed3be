/*
 * Returns only a payment URL after a protest is raised.
 */
namespace Sporty.Api.PriteDex.Response
{
    public class RaiseProtestResponse
    {
        public string PaymentUrl { get; set; }
    }
}
