/*
 * Carries a new observation for a licence class at a track on a race date. Entry count and placing
 * are strings rather than numbers. The sprint and road ratings are both nullable, so either one
 * can be left unset.
 */
using GarmeRen.PriteDex;
using System;

namespace Sporty.Api.PriteDex.Requests
{
    public class ObservationCreateRequest
    {
        public int LicenceClassId { get; set; }
        public int TrackId { get; set; }
        public string NumberOfEntries { get; set; }
        public string OverallPlacing { get; set; }
        public string Notes { get; set; }
        public bool PassFail { get; set; }
        public PriteDexSprintRating? SprintRating { get; set; }
        public PriteDexRoadRating? RoadRating { get; set; }
        public string AdditionalApprovingOfficer { get; set; }
        public DateTime RaceDate { get; set; }
    }
}
