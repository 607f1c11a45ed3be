/*
 * Describes one player: identity, registration and eligibility flags, suspension details,
 * positions, tags and team.
 */
using GarmeRen.Officials;
using System.Text.Json.Serialization;

namespace Sporty.Api.Officials.ApiModels;

public class PlayerResponse
{
    public int Id { get; set; }
    public string? Name { get; set; }
    public DateTime? Dob { get; set; }
    public string? Gender { get; set; }
    public string? Weight { get; set; }
    public int? RugbyId { get; set; }
    public string? PlayerImage { get; set; }
    public bool HasDispensation { get; set; }
    public string? Position { get; set; }
    public PlayerTag Tags { get; set; }
    public int TeamId { get; set; }
    public bool IsRegistrationActive { get; set; }
    /// <summary>
    /// This field cannot be null, so a missing suspension date stays at default(DateTime), which is
    /// DateTime.MinValue.
    /// </summary>
    public DateTime SuspendedUntil { get; set; }
    public int SuspendedForMatches { get; set; }
    public string? SuspendedReason { get; set; }
    /// <summary>
    /// Up to two extra positions besides Position; TeamSheetPostRequest.Player carries the same
    /// three position fields.
    /// </summary>
    public string? AdditionalPosition1 { get; set; }
    public string? AdditionalPosition2 { get; set; }
    public bool HasVaccinePass { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public bool IsYouthPlayer { get; set; }
    public bool IsForeignPlayer { get; set; }
    public bool HasProContract { get; set; }
    public bool IsNonPlayer { get; set; }
}
