/*
 * Carries an injury report for a licence at a track on a race date. It holds free-text fitness,
 * injury and incident descriptions, concussion and hospital flags, photos as raw byte arrays, and
 * fields on vehicle involvement and track conditions.
 */
using System;
using System.Collections.Generic;

namespace Sporty.Api.PriteDex.Requests
{
    public class SubmitInjuryRequest
    {
        public int LicenceId { get; set; }
        public string CompetitorFitnessComments { get; set; }
        public string InjuryDescription { get; set; }
        public string IncidentDescription { get; set; }
        public ICollection<byte[]> Photos { get; set; }
        public bool WasCompetitorConcussed { get; set; }
        public bool DoSuspectConcussion { get; set; }
        public bool WasTransferredToHospital { get; set; }
        public int VehiclesInvolved { get; set; }
        public int WasContactBetweenVehicles { get; set; }
        public bool WasTrackConditionsCF { get; set; }
        public int TrackId { get; set; }
        public DateTime RaceDate { get; set; }
    }
}
