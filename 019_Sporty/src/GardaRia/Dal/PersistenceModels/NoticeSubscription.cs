/*
 * SQLite row recording whether the user is subscribed to notices from one site, keyed by SiteId
 * with OrganisationId indexed.
 */
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    public class NoticeSubscription
    {
        [PrimaryKey]
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string Sport { get; set; }
        public bool IsSubscribed { get; set; }

        [Indexed]
        public int OrganisationId { get; set; }

        public bool IsMainSite { get; set; }
        
        public int? SeasonYear { get; set; }
        public string Grade { get; set; }
        public string Season { get; set; }

        public string Display
        {
            get
            {
                // Without a season, Display is just the site name; otherwise Grade "U12", SiteName
                // "Hawks" and Season "Winter" give "U12 Hawks (Winter)".
                if (string.IsNullOrWhiteSpace(Season))
                {
                    return SiteName;
                }
                return $"{Grade} {SiteName} ({Season})";
            }
        }
    }
}
