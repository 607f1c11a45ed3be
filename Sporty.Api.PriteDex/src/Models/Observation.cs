/*
 * Holds one recorded observation: its date, notes, pass or fail result, track and class names, and
 * a form link.
 */
using System;

namespace Sporty.Api.PriteDex.Models
{
    public class Observation
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string Notes { get; set; }
        public bool PassFail { get; set; }
        public string TrackName { get; set; }
        public string ClassName { get; set; }
        public string FormUrl { get; set; }
    }
}
