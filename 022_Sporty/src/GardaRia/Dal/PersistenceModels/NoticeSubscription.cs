namespace GardaRia.Dal.PersistenceModels
{
    using SQLite;

    /// <summary>
    /// Class to hold the notice subscription that has been approved by the organisation
    /// </summary>
    public class NoticeSubscription
    {
        /// <summary>
        /// Gets or sets the site id.
        /// </summary>
        [PrimaryKey]
        public int SiteId { get; set; }

        /// <summary>
        /// Gets or sets the Site Name
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// Gets or sets the Sport
        /// </summary>
        public string Sport { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the notice has been subscribed to.
        /// </summary>
        public bool IsSubscribed { get; set; }

        /// <summary>
        /// The organisationId of the logged in user.
        /// </summary>
        [Indexed]
        public int OrganisationId { get; set; }

        /// <summary>
        /// Whether the site is one of the main sites for an organisation
        /// </summary>
        public bool IsMainSite { get; set; }

        /// <summary>
        /// Gets or sets the Season as an integer, so we can use the number for the header groups
        /// </summary>
        public int? SeasonYear { get; set; }

        /// <summary>
        /// Gets or sets the Grade
        /// </summary>
        public string Grade { get; set; }

        /// <summary>
        /// Gets or sets the Season
        /// </summary>
        public string Season { get; set; }

        /// <summary>
        /// Gets the display with the season and grade if available, plus the site name
        /// </summary>
        public string Display
        {
            // Seasonal subscriptions display as grade, site and season, e.g. "U12 Riverside
            // (2023)".
            get
            {
                // Without a season, only the site name is shown and Grade is ignored even when
                // set.
                if (string.IsNullOrWhiteSpace(Season))
                {
                    return SiteName;
                }

                // A null Grade concatenates as empty, leaving a leading space before the site
                // name.
                return Grade + " " + SiteName + " (" + Season + ")";
            }
        }

    }
}
