/*
 * Carries only whether the team sheet is published.
 */
namespace Sporty.Api.Officials.ApiModels;

public class PublishTeamSheetResponse
{
    public bool IsPublished { get; set; }
}
