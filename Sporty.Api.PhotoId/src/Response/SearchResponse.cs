/*
 * Holds the search reply, which Newtonsoft.Json fills by matching JSON property names. Dates stay
 * strings, exactly as the service writes them. Extra answers can arrive both as two fixed
 * value-and-label pairs and as an open AdditionalInfo list.
 */
using System.Collections.Generic;

namespace Sporty.Api.PhotoId.Response
{
    public class SearchResponse
    {
        public string PhotoUrl { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DateOfBirth { get; set; }
        public int ResponseId { get; set; }
        public string OrganisationName { get; set; }
        public string OrganisationLogoUrl { get; set; }
        public string OrganisationLogoAdditional1Url { get; set; }
        public string OrganisationLogoAdditional2Url { get; set; }
        public string Season { get; set; }
        public string ShortSeason { get; set; }
        public string BarCode { get; set; }
        public string ExpiryDate { get; set; }
        public string Club { get; set; }
        public string CometId { get; set; }
        public string AdditionalInfo1 { get; set; }
        public string AdditionalInfo1Label { get; set; }
        public string AdditionalInfo2 { get; set; }
        public string AdditionalInfo2Label { get; set; }
        /// <summary>
        /// Null when the reply omits this property, since nothing here initialises it.
        /// </summary>
        public List<AdditionalInfoItem> AdditionalInfo { get; set; }
    }
}
