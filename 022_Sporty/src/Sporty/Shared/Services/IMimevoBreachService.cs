/*
 * Searches breaches by a text term and returns the search response.
 */
using System.Threading.Tasks;
using Sporty.Api.Mimevo.Response;

namespace Sporty.Shared.Services
{
    public interface IMimevoBreachService
    {
        Task<SearchBreachResponse> SearchBreach(string search);
    }
}
