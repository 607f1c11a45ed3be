/*
 * Carries a fixture's id, its start time and an optional last-modified time.
 */
namespace Sporty.Api.Officials.ApiModels;

public class BasicFixtureResponse
{
    public int Id { get; set; }
    public DateTime GameStart { get; set; }
    public DateTime? ModifiedTime { get; set; }
}
