/*
 * SQLite row for one organisation's settings, keyed by organisation id, with length limits on
 * several text columns, plus computed members that decide deletion, refresh need and display text,
 * colour and font.
 */
using System;
using Sporty.Shared.Utils;
using SQLite;
using Xamarin.Forms;

namespace GardaRia.Dal.PersistenceModels
{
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

        public bool IsActive { get; set; }

        public bool ShowAdvertisingInMobileApp { get; set; }

        /// <summary>
        /// Only inactive organisations can be deleted.
        /// </summary>
        public bool CanDelete => !IsActive;
        public DateTime? LastRefreshedOn { get; set; }
        /// <summary>
        /// True when never refreshed or last refreshed on an earlier local calendar day; a refresh
        /// at 23:00 yesterday counts as stale at 00:01 today.
        /// </summary>
        public bool RefreshRequired => LastRefreshedOn == null || LastRefreshedOn.Value.Date < DateTime.Now.Date;

        public DateTime? PhotoCardsLastRefreshedOn { get; set; }

        /// <summary>
        /// Same daily rule as RefreshRequired, tracked separately for photo cards.
        /// </summary>
        public bool PhotoCardsRefreshRequired =>
            PhotoCardsLastRefreshedOn == null || PhotoCardsLastRefreshedOn.Value.Date < DateTime.Now.Date;

        /// <summary>
        /// Falls back to Name when Title is null, empty or whitespace.
        /// </summary>
        public string TitleOrName => string.IsNullOrWhiteSpace(Title) ? Name : Title;

        /// <summary>
        /// Active organisations get the light text colour with italic bold; others get the normal
        /// colour with plain bold.
        /// </summary>
        public Color TextColour => IsActive ? StyleUtil.TextColorLight() : StyleUtil.TextColor();

        public FontAttributes FontStyle => IsActive ? FontAttributes.Italic | FontAttributes.Bold : FontAttributes.Bold;

        public string EasyWebAddress { get; set; }

        public string SiteTextFontFamily { get; set; }

        public string GameDayIconColour { get; set; }

        public string HomePageBackgroundUri { get; set; }

        public bool FinalScoringEnabled { get; set; }
    }
}
