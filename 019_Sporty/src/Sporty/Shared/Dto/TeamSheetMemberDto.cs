/*
 * Holds one team-sheet entry as a bindable object whose properties each raise change
 * notifications. Every setter returns early when the new value equals the stored one, and
 * otherwise stores it and raises notifications. Setters that feed a computed display property
 * notify that property first and then themselves. Dob, Gender and Weight feed ASW, Dob also feeds
 * Age, Position feeds PlayerNumberOrDefault, and PositionOrder feeds PositionOrderLowHigh.
 */
using GarmeRen.Extensions;
using GarmeRen.Officials;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Extensions;

namespace Sporty.Shared.Dto;

public class TeamSheetMemberDto : PlayerImageBase
{
    /// <summary>
    /// Formats the date as day/month/year followed by the age from the Age extension in brackets.
    /// It is recomputed on each read, so only the Dob notification keeps bindings current.
    /// </summary>
    public string       Age                    => $"{Dob:dd/MM/yyyy} ({Dob.Age()})";
    /// <summary>
    /// Joins date, age, gender and weight, e.g. "(24) | Male, 90 kg" after the date, so Dob, Gender
    /// and Weight all raise ASW.
    /// </summary>
    public string       ASW                    => $"{Dob:dd/MM/yyyy} ({Dob.Age()}) | {Gender}, {Weight} kg";
    public DateTime?    Dob                    { get => field;  set { if (field == value) return; field = value; OnPropertyChanged(nameof(Age)); OnPropertyChanged(nameof(ASW)); OnPropertyChanged();} }
    /// <summary>
    /// The equality check stops notifications when the same value is assigned again, so bound views
    /// see no change event for a no-op set.
    /// </summary>
    public int          FixtureId              { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public string       Gender                 { get; set { if (field == value) return; field = value; OnPropertyChanged(nameof(ASW)); OnPropertyChanged(); } }
    public bool         HasDispensation        { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public bool         IsFrontRow             { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public bool         IsStarting             { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public bool         IsCaptain              { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public bool         IsGoalkeeper           { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public int          MemberId               { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public string       Name                   { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    /// <summary>
    /// Gives "#" when Position is null, empty or whitespace, e.g. "  " yields "#" while "12" yields
    /// "12".
    /// </summary>
    public string       PlayerNumberOrDefault  => Position.IsNullOrWhiteSpace() ? "#" : Position!;
    public string       Position               { get => field  ; set { if (field == value) return; field = value; OnPropertyChanged(nameof(PlayerNumberOrDefault)); OnPropertyChanged(); } }
    public int?         RugbyId                { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public TeamSide     Side                   { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public int          TeamId                 { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public string       Weight                 { get => field;  set { if (field == value) return; field = value; OnPropertyChanged(nameof(ASW)); OnPropertyChanged(); } }
    public string       RegisteredTeamGrade    { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public string       RegisteredTeamName     { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    /// <summary>
    /// Notifies PositionOrderLowHigh because that value is derived from this one.
    /// </summary>
    public int          PositionOrder          { get => field;  set { if (field == value) return; field = value; OnPropertyChanged(nameof(PositionOrderLowHigh)); OnPropertyChanged(); } }
    /// <summary>
    /// Maps an unset order of 0 to 999 so unset members sort after ordered ones in an ascending
    /// sort, e.g. 0 becomes 999 and 3 stays 3.
    /// </summary>
    public int          PositionOrderLowHigh   => PositionOrder == 0 ? 999 : PositionOrder;
    /// <summary>
    /// The additional positions raise only their own notifications and do not affect
    /// PlayerNumberOrDefault.
    /// </summary>
    public string?      AdditionalPosition1    { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public string?      AdditionalPosition2    { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    /// <summary>
    /// FirstName and LastName are stored separately from Name, and neither setter changes or
    /// notifies Name.
    /// </summary>
    public string       FirstName              { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public string       LastName               { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public bool         IsYouthPlayer          { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public bool         IsForeignPlayer        { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public bool         HasProContract         { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
    public bool         IsNonPlayer            { get; set { if (field == value) return; field = value; OnPropertyChanged(); } }
}
