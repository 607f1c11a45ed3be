/*
 * Carries an infringement report: licence, track, class, vehicle and kart numbers, rule number,
 * and whether the driver or a representative was present. DateUtc is a DateTimeOffset, so it keeps
 * its offset, while RaceDate is a plain DateTime.
 */
using System;

namespace Sporty.Api.PriteDex.Requests
{
    public class SubmitInfringementRequest
    {
        public DateTimeOffset DateUtc { get; set; }
        public int LicenceId { get; set; }
        public int TrackId { get; set; }
        public int ClassId { get; set; }
        public string VehicleNumber { get; set; }
        public string RuleNumber { get; set; }
        public bool IsDriverPresent { get; set; }
        public string DriverRepName { get; set; }
        public bool IsDriverRepPresent { get; set; }
        public string Description { get; set; }
        public string KartNumber { get; set; }
        public string Volume { get; set; }
        public string RaceType { get; set; }
        public DateTime RaceDate { get; set; }
    }
}
