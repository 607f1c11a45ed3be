/*
 * Vehicle detail, race-day, damage, engine seal and log-book responses. VehicleResponse adds
 * scrutineering and CVI flags to BasicVehicle and works out its alert flags and icons from Issues
 * on each read; VehicleIssue notifies bindings when HasNewPhotos is set.
 */
using System.Collections.ObjectModel;
using Sporty.Api.Speedway.Models;

namespace Sporty.Api.Speedway.Response;

public class VehicleResponse : BasicVehicle
{
    public bool ScrutineeringPassed { get; set; }
    public string PopupMessage { get; set; }
    public bool HasNoCvi { get; set; }
    public bool HasFailedCvi { get; set; }
    public bool HasExpiredCvi { get; set; }
    public FormLink FailedCvi { get; set; }
    public VehicleIssue[] Issues { get; set; } = [];

    /// <summary>
    /// The == true turns a null Issues into false. E.g. one visible issue with IsPrevention false
    /// makes HasAmberAlert true and HasPreventionAlert false, while a hidden one leaves both false.
    /// </summary>
    public bool HasAmberAlert => Issues?.Any(x => x is { IsPrevention: false, IsVisible: true }) == true;
    public bool HasPreventionAlert => Issues?.Any(x => x is { IsPrevention: true, IsVisible: true }) == true;
    /// <summary>
    /// The icons take the first issue of each kind, visible or not, and fall back to "" when there
    /// is none, when Issues is null or when its Icon is null.
    /// </summary>
    public string AmberAlertIcon => Issues?.FirstOrDefault(x => !x.IsPrevention)?.Icon ?? "";
    public string PreventionAlertIcon => Issues?.FirstOrDefault(x => x.IsPrevention)?.Icon ?? "";
}

/// <summary>
/// Carries only the id of the failed CVI form.
/// </summary>
public class FormLink
{
    public int Id { get; set; }
}

/// <summary>
/// Bound on the outstanding issues page, where photos are added to it.
/// </summary>
public class VehicleIssue : ApiBindableModel
{
    public int Id { get; set; }
    public string Type { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string PaymentUrl { get; set; }
    public string GearWarningComment { get; set; }
    public bool RequiresPhoto { get; set; }
    public string FormUrl { get; set; }
    public string FormUrlTitle { get; set; }
    public bool CanBeCleared { get; set; }
    public bool IsVisible { get; set; }
    public bool IsPrevention { get; set; }
    public string Icon { get; set; }
    /// <summary>
    /// Observable, so bound lists refresh as items are added; both start empty.
    /// </summary>
    public ObservableCollection<string> Photos { get; set; } = [];
    public ObservableCollection<string> NewPhotos { get; set; } = [];
    /// <summary>
    /// Uses the field keyword: the setter stores the value and then calls OnPropertyChanged on
    /// every set, even when the value is unchanged.
    /// </summary>
    public bool HasNewPhotos { get; set { field = value; OnPropertyChanged(); } }
}

public class VehicleToRace : BasicVehicle
{
    public int ScrutineeringId { get; set; }
    public bool ScrutineeringPassed { get; set; }
    public bool? ApprovedToRace { get; set; }
}

public class VehicleSearchVinResponse : List<BasicVehicle> { }

public class PersonVehiclesResponse : List<BasicVehicle> { }

/// <summary>
/// ConditionsPhotos comes back as one string, while the create request sends a list of byte arrays.
/// </summary>
public class VehicleDamageResponse : List<VehicleDamageResponse.Item>
{
    public class Item
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public int TrackId { get; set; }
        public string DamageText { get; set; }
        public string ConditionsToFix { get; set; }
        public string ConditionsPhotos { get; set; }
        public bool FixItTicketRequired { get; set; }
        public bool? ReinspectionCompliant { get; set; }
    }
}

public class SearchEngineSealsResponse : List<SearchEngineSealsResponse.Item>
{
    public class Item
    {
        public int Id { get; set; }
        public string Seal1 { get; set; }
        public string Seal2 { get; set; }
        public string Make { get; set; }
        public string SerialNumber { get; set; }
        public double Bore { get; set; }
        public double Stroke { get; set; }
        public double Cylinders { get; set; }
        public double Capacity { get; set; }
    }
}

/// <summary>
/// A vehicle's history by record type; the VIN and race-number changes are change-log entries.
/// </summary>
public class VehicleLogBookResponse
{
    public VehicleLogBookResponseItem[] Cvi { get; set; } = [];
    public VehicleLogBookResponseItem[] Damage { get; set; } = [];
    public VehicleLogBookResponseItem[] Impound { get; set; } = [];
    public VehicleLogBookResponseItem[] Scrutineering { get; set; } = [];
    public VehicleLogBookResponseItem[] WeighIn { get; set; } = [];
    public VehicleLogBookResponseItem[] VinChange { get; set; } = [];
    public VehicleLogBookResponseItem[] RaceNumberChange { get; set; } = [];
}

public class VehicleLogBookResponseItem
{
    public int Id { get; set; }
    public string Title { get; set; }
    public DateTime Date { get; set; }
    public string FormUrl { get; set; }
    public string Tacho { get; set; }
    public string OldValue { get; set; }
    public string NewValue { get; set; }
    public string ChangedBy { get; set; }
    public bool IsChangeLog { get; set; }
    // The log book's PASS / FAIL cell (VehicleLogBookPage): the entry's result, none for an entry without one.
    public bool? Pass { get; set; }
    /// <summary>
    /// False whenever Pass is null.
    /// </summary>
    public bool HasPassFail => Pass.HasValue;
}
