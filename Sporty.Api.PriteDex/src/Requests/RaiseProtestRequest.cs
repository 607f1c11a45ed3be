/*
 * Carries a new protest: three boolean checks on timeframe, fact and criteria, a reason value, a
 * description, and the track and race date.
 */
using System;
using GarmeRen.PriteDex;

namespace Sporty.Api.PriteDex.Requests
{
    public class RaiseProtestRequest
    {
        public bool InTimeframe { get; set; }
        public bool NotFact { get; set; }
        public bool CriteriaMet { get; set; }
        public PriteDexProtestReason Reason { get; set; }
        public string Description { get; set; }
        public int TrackId { get; set; }
        public DateTime RaceDate { get; set; }
    }
}
