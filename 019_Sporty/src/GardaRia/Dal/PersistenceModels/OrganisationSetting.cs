using System;
using SQLite;

namespace GardaRia.Dal.PersistenceModels
{
    /// <summary>
    /// This class contains the details needed for this organisations custom layout
    /// </summary>
    public class OrganisationSetting
    {
        [PrimaryKey]
        public int OrganisationId { get; set; }
        [MaxLength(100)]
        public string Name { get; set; }

        [MaxLength(10)]
        public string NavigationBarColour { get; set; }
        [MaxLength(10)]
        public string NavigationBarTextColour { get; set; }
        [MaxLength(250)]
        public string LogoUrl { get; set; }
        
        [MaxLength(100)]
        public string Title { get; set; }

        /// <summary>
        /// True if this organisation is still active. False if this organisation has archived their database
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// True to show any advertising setup for this organisation
        /// </summary>
        public bool ShowAdvertisingInMobileApp { get; set; }
        
        /// <summary>
        /// Can the user delete this from the collection
        /// </summary>
        public bool CanDelete => !IsActive;

        public DateTime? LastRefreshedOn { get; set; }
        
        /// <summary>
        /// True if we need to refresh the cache
        /// </summary>
        public bool RefreshRequired
        {
            get
            {
                // A cache that was never refreshed always needs a refresh.
                if (!LastRefreshedOn.HasValue) { return true;}
                // Compares calendar days on local time, so a refresh late yesterday is stale just
                // after midnight, even minutes later.
                return LastRefreshedOn.Value.Date < DateTime.Now.Date;
            }
        }

        public DateTime? PhotoCardsLastRefreshedOn { get; set; }

        /// <summary>
        /// True if we need to refresh the cache for photo cards
        /// </summary>
        public bool PhotoCardsRefreshRequired
        {
            get
            {
                // Same daily rule as RefreshRequired, tracked on its own date so photo cards
                // refresh apart from the main cache.
                if (!PhotoCardsLastRefreshedOn.HasValue) { return true; }
                return PhotoCardsLastRefreshedOn.Value.Date < DateTime.Now.Date;
            }
        }

        /// <summary>
        /// Friendly name for display
        /// </summary>
        public string TitleOrName
        {
            get
            {
                // A Title that is blank or only spaces counts as missing, and Name is used
                // instead.
                if (!string.IsNullOrWhiteSpace(Title)) { return Title; }
                return Name;
            }
        }

        public string EasyWebAddress { get; set; }

        public string SiteTextFontFamily { get; set; }
        public string GameDayIconColour { get; set; }
        public string HomePageBackgroundUri { get; set; }

        public bool FinalScoringEnabled { get; set; }

        /// <summary>
        /// If set then the leader board advert should display this URL
        /// </summary>
        public string LeaderAdvertUri { get; set; }

        /// <summary>
        /// If set then this is the custom popup advert that should display on the first launch of the day
        /// </summary>
        public string PopupAdvertUri { get; set; }

        public string CustomSplashAdvertUri { get; set; }

        /// <summary>
        /// Nullable, so "not set" stays apart from false.
        /// </summary>
        public bool? ChatEnabled { get; set; }

        public bool? TeamSelectionLockedAtGameStart { get; set; }
    }
}
