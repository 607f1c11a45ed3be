/*
 * A page of sent notices plus the total count across all pages.
 */
using Newtonsoft.Json;

namespace Sporty.Api.General.ApiModels;

public class NoticeHistoryPagedResponse
{
    public List<Notice> Items { get; set; }
    public int TotalCount { get; set; }

    public class Notice
    {
        /// <summary>
        /// Newtonsoft reads the JSON key "id" into RemoteId; being nullable, it stays null when no
        /// id arrives.
        /// </summary>
        [JsonProperty("id")]
        public int? RemoteId { get; set; }
        public DateTime SentOn { get; set; }
        public string Message { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public int OrganisationId { get; set; }
    }
}
