namespace Sporty.Shared.Dto;

/// <summary>
/// A team of one grade as the team picker lists it, with its member counts.
/// </summary>
public class TeamDto
{
    public int Id { get; set; }
    public string Grade { get; set; }
    public string Season { get; set; }
    public string TeamName { get; set; }
    public int MemberCount { get; set; }
    public int TotalMembersPlaying { get; set; }
    public bool HasMembersPlaying => TotalMembersPlaying > 0;
}
