/*
 * Holds per-period disputed flags; because it derives from List, it maps directly to a JSON array.
 */
using Newtonsoft.Json;

namespace Sporty.Api.Officials.ApiModels;

public class DisputedFixtureResponse : List<DisputedFixtureResponse.PeriodInfo>
{
    public class PeriodInfo
    {
        public int Period { get; set; }
        /// <summary>
        /// Newtonsoft reads and writes this flag under the JSON key "Disputed".
        /// </summary>
        [JsonProperty("Disputed")] public bool IsDisputed { get; set; }
    }
}
