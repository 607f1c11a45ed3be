/*
 * One news item of an organisation, with summary, full content, date, thumbnail, an optional video
 * link and a sort position.
 */
namespace Sporty.Api.General.ApiModels;

public class NewsResponse
{
    public int Id { get; set; }
    public int OrganisationId { get; set; }
    public string Title { get; set; }
    public string Summary { get; set; }
    public DateTime Date { get; set; }
    public string ThumbNailUrl { get; set; }
    public bool HasVideoUrl { get; set; }
    public string VideoUrl { get; set; }
    public int SortOrder { get; set; }
    public string Content { get; set; }
}
