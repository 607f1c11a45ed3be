/*
 * Wraps an array of BreachItem entries in one Breaches property.
 */
namespace Sporty.Api.Mimevo.Response;

public class SearchBreachResponse
{
    public BreachItem[] Breaches { get; set; }
}
