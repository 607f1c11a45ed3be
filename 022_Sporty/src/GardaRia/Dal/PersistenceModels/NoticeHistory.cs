namespace GardaRia.Dal.PersistenceModels
{
	using Newtonsoft.Json;
	using Sporty.Shared.Utils;
	using SQLite;
	using System;
	using System.Net;
	using Xamarin.Forms;

	/// <summary>
	/// Class to hold the notice history as it comes from the remote server
	/// </summary>
	public class NoticeHistory
	{
        /// <summary>
        /// Maps the server's "id" field, leaving NoticeId free as the local auto-increment key.
        /// </summary>
        [JsonProperty("id")]
        public int? RemoteId { get; set; }

        /// <summary>
        /// Gets or sets the notice id.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int NoticeId { get; set; }

        /// <summary>
        /// Gets or sets the date that the notice was sent on.
        /// </summary>
        public DateTime SentOn { get; set; }

        /// <summary>
        /// Gets the sent on date time as a string.
        /// </summary>
        public string SentOnString
        {
            get
            {
                // Fixed day-first format regardless of device culture, e.g. 5 March 2024 shows as
                // 05/03/2024.
                return this.SentOn.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the message has been read.
        /// </summary>
        public bool IsRead { get; set; }

        public string Title
        {
            get
            {
                // Tags are stripped before HTML entities are decoded, so an encoded "&lt;b&gt;"
                // ends up as the visible text "<b>".
                var plainText = WebUtility.HtmlDecode(HtmlUtil.StripTags(Message));
                // Capped at 120 characters; shorter text is returned whole, so a 40-character
                // message gives all 40. A null Message is not guarded here.
                return plainText.Substring(0, Math.Min(120, plainText.Length));
            }
        }

        /// <summary>
        /// Gets or sets the site ID.
        /// </summary>
        public int SiteId { get; set; }

        /// <summary>
        /// Gets or sets the site name.
        /// </summary>
        public string SiteName { get; set; }

        /// <summary>
        /// Returns SiteName unchanged.
        /// </summary>
        public string SiteNameHuman
        {
            get { return SiteName; }
        }

        /// <summary>
        /// The organisation the notice was sent from
        /// </summary>
        [Indexed]
        public int OrganisationId { get; set; }

        /// <summary>
        /// The font weight dependent on whether the notice has been read or not
        /// </summary>
        public FontAttributes FontWeight => IsRead ? FontAttributes.None : FontAttributes.Bold;

        /// <summary>
        /// The notice font colour dependent on whether the message has been read or not
        /// </summary>
        public Color FontColour => IsRead ? StyleUtil.TextColorLight() : StyleUtil.TextColor();
    }
}
