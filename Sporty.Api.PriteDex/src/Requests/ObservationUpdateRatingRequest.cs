/*
 * Carries new sprint or road ratings, each nullable, plus the name of an additional authorised
 * official.
 */
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Requests
{
    public class ObservationUpdateRatingRequest
    {
        public PriteDexSprintRating? SprintRating { get; set; }
        public PriteDexRoadRating? RoadRating { get; set; }
        public string AdditionalAuthorisedOfficial { get; set; }
    }
}
