/*
 * SQLite row for a notice, storing sender, message and read state, with read-only properties that
 * derive display text from the stored fields.
 */
using System;
using System.Net;
using Newtonsoft.Json;
using SQLite;
using Sporty.Shared.Utils;

namespace GardaRia.Dal.PersistenceModels
{
    public class NoticeHistory
    {
        /// <summary>
        /// RemoteId is filled from the JSON "id" field, while NoticeId is the separate local
        /// auto-increment primary key.
        /// </summary>
        [JsonProperty("id")] public int? RemoteId { get; set; }
        
        [PrimaryKey, AutoIncrement] public int NoticeId { get; set; }

        public DateTime SentOn { get; set; }
        
        public string SentOnString
        {
            get
            {
                // Day, month and year, zero-padded and joined by the current culture's date
                // separator; the time of day is dropped.
                return SentOn.ToString("dd/MM/yyyy");
            }
        }

        public string Message { get; set; }
        
        public bool IsRead { get; set; }

        public string Title
        {
            get
            {
                if (Message == null)
                {
                    return string.Empty;
                }
                // Tags are stripped before entities are decoded, so text such as "&lt;b&gt;" stays
                // visible and is not removed.
                var txt = WebUtility.HtmlDecode(HtmlUtil.StripTags(Message));
                // Title is at most the first 120 characters of the decoded plain text; shorter
                // text is returned whole.
                return txt.Substring(0, Math.Min(120, txt.Length));
            }
        }

        public int SiteId { get; set; }
        
        public string SiteName { get; set; }

        public string SiteNameHuman
        {
            get { return SiteName; }
        }

        [Indexed]
        public int OrganisationId { get; set; }
    }
}
