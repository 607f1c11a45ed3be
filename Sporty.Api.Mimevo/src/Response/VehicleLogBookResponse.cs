/*
 * Describes a vehicle's log book: an id and a photo URL plus eight arrays of
 * VehicleLogBookResponseItem, one per record category. Each item is a dated entry with an optional
 * pass result, old and new values, and change-log details.
 */
using System;
using System.Collections.Generic;

namespace Sporty.Api.Mimevo.Response
{
    public class VehicleLogBookResponse
    {
        public int Id { get; set; }

        public string PhotoUrl { get; set; }

        public VehicleLogBookResponseItem[] SafetyAudit { get; set; }

        public VehicleLogBookResponseItem[] TechnicalInspection { get; set; }

        public VehicleLogBookResponseItem[] Issue { get; set; }

        public VehicleLogBookResponseItem[] PostSessionTechnicalInspection { get; set; }

        public VehicleLogBookResponseItem[] AuthorityCard { get; set; }

        public VehicleLogBookResponseItem[] CertificateOfDescription { get; set; }

        public VehicleLogBookResponseItem[] SafetyStructureInspection { get; set; }

        public VehicleLogBookResponseItem[] Seals { get; set; }
    }

    public class VehicleLogBookResponseItem
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public DateTime Date { get; set; }

        public string FormUrl { get; set; }

        /// <summary>
        /// Null means there is no result; HasPassFail reports whether a value is present.
        /// </summary>
        public bool? Pass { get; set; }

        public string PassFailText { get; set; }
        public string PassFailDisplayValue
        {
            // Non-empty PassFailText wins. Otherwise both a null and a false Pass display "FAIL",
            // so callers need HasPassFail to tell an entry without a result from a failed one.
            get { return !string.IsNullOrEmpty(PassFailText) ? PassFailText :  Pass.GetValueOrDefault() ? "PASS" : "FAIL"; }
        }

        public string OldValue { get; set; }
        public string NewValue { get; set; }

        public bool HasPassFail
        {
            get { return Pass != null; }
        }

        public bool IsChangeLog { get; set; }
        public string ChangedBy { get; set; }
    }
}
