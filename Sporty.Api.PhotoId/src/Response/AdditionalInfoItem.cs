/*
 * Holds one labelled answer, carried in the SearchResponse.AdditionalInfo list.
 */
namespace Sporty.Api.PhotoId.Response
{
    public class AdditionalInfoItem
    {
        public string Label { get; set; }
        public string Answer { get; set; }
    }
}
