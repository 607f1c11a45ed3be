/*
 * Holds the data for one sign-in as plain settable properties, with no validation or logic of its
 * own.
 */
using System;
using GarmeRen.General;
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Requests
{
    public class SignInRequest
    {
        public int LicenceId { get; set; }
        public int[] ClassIds { get; set; }
        public DateTime Date { get; set; }
        public PassFail GearCheckState { get; set; }
        public bool HasScrutineeringCardBeenSeen { get; set; }
        public int TrackId { get; set; }
        public string Comments { get; set; }
        public bool IsTeamsRace { get; set; }
        public bool OneDayLicenceApproved { get; set; }
        public string OneDayLicenceApprovedBy { get; set; }
        public string RacingNumber { get; set; }
        public KartNumberAndClass[] KartNumbers { get; set; }
        /// <summary>
        /// This is nullable, so a request can leave the sprint rating unset; the road rating below
        /// works the same way.
        /// </summary>
        public PriteDexSprintRating? SprintRating { get; set; }
        public PriteDexRoadRating? RoadRating { get; set; }
        public string TransponderNumber { get; set; }

        /// <summary>
        /// Each entry of KartNumbers pairs a kart number with a class name, both held as strings.
        /// </summary>
        public class KartNumberAndClass
        {
            public string ClassName { get; set; }
            public string KartNumber { get; set; }
        }
    }
}
