namespace Sporty.Api.Officials.ApiModels;

/// <summary>
/// A game event type that can be recorded in a fixture, with the points it scores.
/// </summary>
public class FixtureGameEventResponse
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int Points { get; set; }
    public int SportId { get; set; }
}
