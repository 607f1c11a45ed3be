/*
 * Carries one check result for a licence at a track. The drug, alcohol and gear results are each
 * nullable bools, so any of them can be left unset instead of being forced to pass or fail.
 */
using System;

namespace Sporty.Api.PriteDex.Requests
{
    public class AddCheckResultRequest
    {
        public int LicenceId { get; set; }
        public int TrackId { get; set; }
        public bool? DrugPass { get; set; }
        public bool? AlcoholPass { get; set; }
        public bool? GearPass { get; set; }
        public DateTime CheckTime { get; set; }
        public string Comment {  get; set; }
    }
}
