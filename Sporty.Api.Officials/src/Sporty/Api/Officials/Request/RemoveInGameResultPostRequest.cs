/*
 * Names a fixture and a side, given as a string, for result removal.
 */
namespace Sporty.Api.Officials.Request;

public class RemoveInGameResultPostRequest
{
    public int FixtureId { get; set; }
    public string? HomeAway { get; set; }
}
