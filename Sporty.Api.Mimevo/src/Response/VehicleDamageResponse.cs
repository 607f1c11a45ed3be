/*
 * Models damage records as a list type, so the response object is itself the collection of
 * VehicleDamageResponseItem entries. Each entry holds the damage details together with the
 * reinspection results.
 */
using System;
using System.Collections.Generic;

namespace Sporty.Api.Mimevo.Response;

public class VehicleDamageResponse : List<VehicleDamageResponseItem>
{

}

public class VehicleDamageResponseItem
{
    public string DamageText { get; set; }
    public DateTime Date { get; set; }
    public bool FixItTicketRequired { get; set; }

    public string ConditionsPhotos { get; set; }
    public string ConditionsToFix { get; set; }


    public string ReinspectionOfficialName { get; set; }
    public int ReinspectionTrackId { get; set; }

    public DateTime ReinspectionDate { get; set; }

    /// <summary>
    /// Nullable, so a missing reinspection outcome (null) stays distinct from a non-compliant one
    /// (false).
    /// </summary>
    public bool? ReinspectionCompliant { get; set; }
    public string ReinspectionComments { get; set; }

    public string ReinspectionPhotos { get; set; }

    public int ReinspectionEventId { get; set; }

    public int OrgFormResponseId { get; set; }

    public int EventId { get; set; }
}
