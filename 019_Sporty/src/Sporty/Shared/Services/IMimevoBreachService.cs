/*
 * Contract running one text search for breaches and returning a single response.
 */
using Sporty.Api.Mimevo.Response;

namespace Sporty.Shared.Services;

public interface IMimevoBreachService
{
    Task<SearchBreachResponse> SearchBreach(string search);
}
