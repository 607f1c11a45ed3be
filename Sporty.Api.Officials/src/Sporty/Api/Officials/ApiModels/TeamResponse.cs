/*
 * Describes a team with its season, grade, integer Members array and grade sort order.
 */
namespace Sporty.Api.Officials.ApiModels;

public class TeamResponse
{
    public int Id { get; set; }
    public string? TeamName { get; set; }
    public string? Season { get; set; }
    public string? Grade { get; set; }
    public int[]? Members { get; set; }

    public int GradeSortOrder { get; set; }
}
