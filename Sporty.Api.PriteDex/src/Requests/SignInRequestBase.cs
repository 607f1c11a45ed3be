/*
 * Holds the fields shared by single-date and multi-date sign-in requests: licence, classes, track,
 * gear check state, ratings, transponder, kart numbers and several approval and briefing flags.
 * Subclasses add only the date part.
 */
using GarmeRen.General;
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Requests
{
    public abstract class SignInRequestBase
    {
        public int LicenceId { get; set; }
        public int[] ClassIds { get; set; }
        public PassFail GearCheckState { get; set; }
        public bool HasScrutineeringCardBeenSeen { get; set; }
        public int TrackId { get; set; }
        public string Comments { get; set; }
        public bool IsTeamsRace { get; set; }

        public bool OneDayLicenceApproved { get; set; }
        public string OneDayLicenceApprovedBy { get; set; }
        public string RacingNumber { get; set; }
        /// <summary>
        /// This alias has no setter and always returns RacingNumber, so setting RacingNumber
        /// changes both values.
        /// </summary>
        public string LicenceNumber => RacingNumber; // To support legacy

        public KartNumberAndClass[] KartNumbers { get; set; }

        public PriteDexSprintRating? SprintRating { get; set; }
        public PriteDexRoadRating? RoadRating { get; set; }
        public string TransponderNumber { get; set; }
        public bool RequestObservation { get; set; }

        public bool ReadDriversBriefing { get; set; }

        /// <summary>
        /// Each KartNumbers entry pairs a class name with a kart number, both held as strings.
        /// </summary>
        public class KartNumberAndClass
        {
            public string ClassName { get; set; }
            public string KartNumber { get; set; }
        }
    }
}
