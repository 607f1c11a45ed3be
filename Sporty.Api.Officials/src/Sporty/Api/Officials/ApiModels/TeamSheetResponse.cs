/*
 * Returns a team sheet's publish state, who submitted it and when, and its players.
 */
namespace Sporty.Api.Officials.ApiModels;

public class TeamSheetResponse
{
    public bool IsPublished { get; set; }
    public string? NameOfSubmittingUser { get; set; }
    public DateTime? SubmissionTime { get; set; }

    public ICollection<PlayerResponse>? Players { get; set; }
}
