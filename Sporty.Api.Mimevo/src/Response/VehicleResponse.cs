/*
 * Holds one vehicle's details as a bindable model, where every settable property keeps a private
 * backing field and raises a change notification only when the new value differs from the stored
 * one. Some properties are computed from others rather than stored: the alert flags and icons are
 * derived from the Issues array, and ImageUrl is derived from VehicleImage. Because of that, the
 * Issues and VehicleImage setters also announce those computed properties, so anything bound to
 * them is refreshed without any other call.
 */
using System.Linq;
 using GarmeRen.Extensions;
 
 namespace Sporty.Api.Mimevo.Response;
 
 public class VehicleResponse : ApiBindableModel {
     public int AssetId {
         get => _assetId;
         set {
             // Setting the value it already holds returns early, so repeated assignments raise no
             // notifications; the same guard appears in each setter below.
             if ( _assetId == value ) {
                 return;
             }
 
             _assetId = value;
             OnPropertyChanged( nameof( AssetId ) );
         }
     }
 
     public string VehicleImage {
         get => _vehicleImage;
         set {
             // Ordinal comparison is case-sensitive: changing "abc" to "ABC" counts as a change
             // and raises a notification. Two null strings compare equal, so null to null is
             // skipped.
             if ( string.Equals( _vehicleImage, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _vehicleImage = value;
             // ImageUrl has no setter or field of its own and is recomputed from VehicleImage on
             // each read, so it must be announced here or bound consumers would keep the old URL.
             OnPropertyChanged( nameof( ImageUrl ) );
             OnPropertyChanged( nameof( VehicleImage ) );
         }
     }
 
     public string SafetySchedule {
         get => _safetySchedule;
         set {
             if ( string.Equals( _safetySchedule, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _safetySchedule = value;
             OnPropertyChanged( nameof( SafetySchedule ) );
         }
     }
 
     public string SafetyEligibilitySchedule {
         get => _safetyEligibilitySchedule;
         set {
             if ( string.Equals( _safetyEligibilitySchedule, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _safetyEligibilitySchedule = value;
             OnPropertyChanged( nameof( SafetyEligibilitySchedule ) );
         }
     }
 
     public int? CubicCapacity {
         get => _cubicCapacity;
         set {
             // Lifted nullable equality treats null == null as true and null == 5 as false, so a
             // change between null and a number raises a notification while null to null does not.
             if ( _cubicCapacity == value ) {
                 return;
             }
 
             _cubicCapacity = value;
             OnPropertyChanged( nameof( CubicCapacity ) );
         }
     }
 
     public string OwnerName {
         get => _ownerName;
         set {
             if ( string.Equals( _ownerName, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _ownerName = value;
             OnPropertyChanged( nameof( OwnerName ) );
         }
     }
 
     public string Make {
         get => _make;
         set {
             if ( string.Equals( _make, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _make = value;
             OnPropertyChanged( nameof( Make ) );
         }
     }
 
     public string Model {
         get => _model;
         set {
             if ( string.Equals( _model, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _model = value;
             OnPropertyChanged( nameof( Model ) );
         }
     }
 
     public int Year {
         get => _year;
         set {
             if ( _year == value ) {
                 return;
             }
 
             _year = value;
             OnPropertyChanged( nameof( Year ) );
         }
     }
 
     public string Variant {
         get => _variant;
         set {
             if ( string.Equals( _variant, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _variant = value;
             OnPropertyChanged( nameof( Variant ) );
         }
     }
 
     public string ChassisId {
         get => _chassisId;
         set {
             if ( string.Equals( _chassisId, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _chassisId = value;
             OnPropertyChanged( nameof( ChassisId ) );
         }
     }
 
     public string RegistrationNumber {
         get => _registrationNumber;
         set {
             if ( string.Equals( _registrationNumber, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _registrationNumber = value;
             OnPropertyChanged( nameof( RegistrationNumber ) );
         }
     }
 
     public string EngineCapacity {
         get => _engineCapacity;
         set {
             if ( string.Equals( _engineCapacity, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _engineCapacity = value;
             OnPropertyChanged( nameof( EngineCapacity ) );
         }
     }
 
     public string EngineType {
         get => _engineType;
         set {
             if ( string.Equals( _engineType, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _engineType = value;
             OnPropertyChanged( nameof( EngineType ) );
         }
     }
 
     public string BodyType {
         get => _bodyType;
         set {
             if ( string.Equals( _bodyType, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _bodyType = value;
             OnPropertyChanged( nameof( BodyType ) );
         }
     }
 
     public string DrivenWheels {
         get => _drivenWheels;
         set {
             if ( string.Equals( _drivenWheels, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _drivenWheels = value;
             OnPropertyChanged( nameof( DrivenWheels ) );
         }
     }
 
     /// <summary>
     /// Nullable bools have three states (true, false, null), and a change between any two of them
     /// counts as a change.
     /// </summary>
     public bool? VehicleRegisteredWithAnOverseasAsn {
         get => _vehicleRegisteredWithAnOverseasAsn;
         set {
             if ( _vehicleRegisteredWithAnOverseasAsn == value ) {
                 return;
             }
 
             _vehicleRegisteredWithAnOverseasAsn = value;
             OnPropertyChanged( nameof( VehicleRegisteredWithAnOverseasAsn ) );
         }
     }
 
     public bool? FiaTechnicalPassport {
         get => _fiaTechnicalPassport;
         set {
             if ( _fiaTechnicalPassport == value ) {
                 return;
             }
 
             _fiaTechnicalPassport = value;
             OnPropertyChanged( nameof( FiaTechnicalPassport ) );
         }
     }
 
     public string SafetyStructureNumber {
         get => _safetyStructureNumber;
         set {
             if ( string.Equals( _safetyStructureNumber, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _safetyStructureNumber = value;
             OnPropertyChanged( nameof( SafetyStructureNumber ) );
         }
     }
 
     public string CertificateOfDescriptionNumber {
         get => _certificateOfDescriptionNumber;
         set {
             if ( string.Equals( _certificateOfDescriptionNumber, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _certificateOfDescriptionNumber = value;
             OnPropertyChanged( nameof( CertificateOfDescriptionNumber ) );
         }
     }
 
     public bool? TechnicalPassport {
         get => _technicalPassport;
         set {
             if ( _technicalPassport == value ) {
                 return;
             }
 
             _technicalPassport = value;
             OnPropertyChanged( nameof( TechnicalPassport ) );
         }
     }
 
     public int? LogbookNumber {
         get => _logbookNumber;
         set {
             if ( _logbookNumber == value ) {
                 return;
             }
 
             _logbookNumber = value;
             OnPropertyChanged( nameof( LogbookNumber ) );
         }
     }
 
     /// <summary>
     /// True when at least one issue is not a prevention issue and is visible; with the default
     /// empty array it is false.
     /// </summary>
     public bool HasAmberAlert => Issues.Any( x => !x.IsPrevention && x.IsVisible );
 
     public string AmberAlertIcon {
         get {
             // Takes the first non-prevention issue without checking IsVisible, so its icon can
             // differ from the issue that made HasAmberAlert true. For example, with issues
             // [invisible non-prevention "a", visible non-prevention "b"], HasAmberAlert is true
             // and the icon is "a".
             var vehicleIssue = Issues.FirstOrDefault( x => !x.IsPrevention );
             // With no matching issue, FirstOrDefault yields null and the result is an empty
             // string rather than null; a matching issue whose Icon is null also yields an empty
             // string.
             return vehicleIssue?.Icon ?? "";
         }
     }
 
     /// <summary>
     /// Mirrors HasAmberAlert for prevention issues: at least one must be a prevention issue and be
     /// visible.
     /// </summary>
     public bool HasPreventionAlert => Issues.Any( x => x.IsPrevention && x.IsVisible );
 
     public string PreventionAlertIcon {
         get {
             // As with the amber icon, visibility is not considered; the first prevention issue in
             // array order supplies the icon.
             var vehicleIssue = Issues.FirstOrDefault( x => x.IsPrevention );
             return vehicleIssue?.Icon ?? "";
         }
     }
 
     /// <summary>
     /// Recomputed from VehicleImage on every read; nothing is cached here.
     /// </summary>
     public string ImageUrl => VehicleImage.AddHttpsToUrl();
 
     public VehicleIssue[] Issues {
         get => _issues;
         set {
             // For arrays, Equals compares references, not contents. Assigning a new array with
             // identical items still raises every notification below, while changing elements
             // inside the current array raises none.
             if ( Equals( _issues, value ) ) {
                 return;
             }
 
             _issues = value;

             // The four alert properties are computed from Issues, so each is announced here. That
             // way bound views re-read them after the array is replaced.
             OnPropertyChanged( nameof( HasAmberAlert ) );
             OnPropertyChanged( nameof( AmberAlertIcon ) );
             OnPropertyChanged( nameof( HasPreventionAlert ) );
             OnPropertyChanged( nameof( PreventionAlertIcon ) );
             OnPropertyChanged( nameof( Issues ) );
         }
     }

     public bool SafetyAuditRequired {
         get => _safetyAuditRequired;
         set {
             if ( _safetyAuditRequired == value ) {
                 return;
             }

             _safetyAuditRequired = value;
             OnPropertyChanged( nameof( SafetyAuditRequired ) );
         }
     }

     public string PopupMessage {
         get => _popupMessage;
         set {
             if ( string.Equals( _popupMessage, value, System.StringComparison.Ordinal ) ) {
                 return;
             }

             _popupMessage = value;
             OnPropertyChanged( nameof( PopupMessage ) );
         }
     }

     public string ForcedInduction {
         get => _forcedInduction;
         set {
             if ( string.Equals( _forcedInduction, value, System.StringComparison.Ordinal ) ) {
                 return;
             }
 
             _forcedInduction = value;
             OnPropertyChanged( nameof( ForcedInduction ) );
         }
     }

     public bool IsSignedIn {
         get => _isSignedIn;
         set {
             if ( _isSignedIn == value ) {
                 return;
             }

             _isSignedIn = value;
             OnPropertyChanged( nameof( IsSignedIn ) );
         }
     }

     private int _assetId;
     private string _vehicleImage;
     private string _safetySchedule;
     private string _safetyEligibilitySchedule;
     private int? _cubicCapacity;
     private string _ownerName;
     private string _make;
     private string _model;
     private int _year;
     private string _variant;
     private string _chassisId;
     private string _registrationNumber;
     private string _engineCapacity;
     private string _engineType;
     private string _bodyType;
     private string _drivenWheels;
     private bool? _vehicleRegisteredWithAnOverseasAsn;
     private bool? _fiaTechnicalPassport;
     private string _safetyStructureNumber;
     private string _certificateOfDescriptionNumber;
     private bool? _technicalPassport;
     private string _forcedInduction;
     private int? _logbookNumber;

     /// <summary>
     /// Starts as an empty array, so the alert properties can be read before Issues is assigned:
     /// the flags are false and the icons are empty strings.
     /// </summary>
     private VehicleIssue[] _issues = [];
     private bool _safetyAuditRequired;
     private string _popupMessage;
     private bool   _isSignedIn;
 }
