/*
 * One site's notice subscription state for the user, with the site's sport, grade, season and
 * whether it is the organisation's main site.
 */
namespace Sporty.Api.General.ApiModels;

public class NoticeSubscriptionResponse
{
    public int SiteId { get; set; }
    public string SiteName { get; set; }
    public string Sport { get; set; }
    public bool IsSubscribed { get; set; }
    public int OrganisationId { get; set; }
    public bool IsMainSite { get; set; }
    public int? SeasonYear { get; set; }
    public string Grade { get; set; }
    public string Season { get; set; }
}
