/*
 * Edit form for an existing vehicle. Assigning Vehicle copies its text fields into separate
 * bindable properties and maps each coded field to the matching entry of a fixed options list. The
 * save command builds an update request from those properties, not from Vehicle, and sends each
 * selection's Value. Vehicle therefore only seeds the form and supplies the AssetId that the
 * update is sent under. Every setter returns early when the value is unchanged, so notifications
 * fire only on real changes, and the options lists are read only at the moment Vehicle is
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Models;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Extensions;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class VehicleUpdatePageModel : MimevoBasePageModel
    {
        /// <summary>
        /// Holds the image list shown for the current vehicle. The guard compares array references,
        /// so a new array holding the same URL still raises a notification.
        /// </summary>
        public string[] Photos
        {
            get => _photos;
            set
            {
                if (Equals(_photos, value))
                {
                    return;
                }

                _photos = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// List&lt;T&gt; does not override Equals, so adding to the existing list raises no
        /// notification. Assign a new list for the view to see the change. Only the first entry's
        /// converted result is sent on save.
        /// </summary>
        public List<string> NewPhotos
        {
            get => _newPhotos;
            set
            {
                if (Equals(_newPhotos, value))
                {
                    return;
                }

                _newPhotos = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored and notified only; the save path here reads NewPhotos directly and does not
        /// consult this flag.
        /// </summary>
        public bool HasNewPhotos
        {
            get => _hasNewPhotos;
            set
            {
                if (_hasNewPhotos == value)
                {
                    return;
                }

                _hasNewPhotos = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable so the page can exist before a vehicle is provided. The notification fires
        /// before the form is filled, so a listener on Vehicle still sees the old field values.
        /// Assigning null notifies but leaves every form field as it was.
        /// </summary>
        public VehicleResponse? Vehicle
        {
            get => _vehicle;
            set
            {
                if (Equals(_vehicle, value))
                {
                    return;
                }

                _vehicle = value;
                OnPropertyChanged();

                if (value == null)
                {
                    return;
                }

                // Replaces any earlier photo set with exactly one entry, the vehicle's image URL,
                // even when that URL is null.
                Photos = new[] { value.ImageUrl };
                Make = value.Make;
                Model = value.Model;
                Variant = value.Variant;
                Year = value.Year;
                // Coded fields are looked up in the options list with FirstOrDefault on Value. For
                // example, a BodyType of "GT" selects the option whose Value equals "GT". A code
                // matching no option sets the selection to null, which then saves as a null code.
                // Options replaced after this point do not re-match the current selections.
                BodyType = BodyTypeOptions.FirstOrDefault(x => x.Value == value.BodyType);
                // Plain fields are copied as they are, so a null from the response clears the
                // matching form field.
                ChassisId = value.ChassisId;
                DrivenWheels = DrivenWheelsOptions.FirstOrDefault(x => x.Value == value.DrivenWheels);
                EngineCapacity = value.EngineCapacity;
                EngineType = EngineTypeOptions.FirstOrDefault(x => x.Value == value.EngineType);
                RegistrationNumber = value.RegistrationNumber;
                SafetySchedule = SafetyScheduleOptions.FirstOrDefault(x => x.Value == value.SafetySchedule);
                FiaTechnicalPassport = value.FiaTechnicalPassport;
                SafetyEligibilitySchedule = SafetyEligibilityScheduleOptions.FirstOrDefault(x => x.Value == value.SafetyEligibilitySchedule);
                VehicleRegisteredWithAnOverseasAsn = value.VehicleRegisteredWithAnOverseasAsn;
                ForcedInduction = ForcedInductionOptions.FirstOrDefault(x => x.Value == value.ForcedInduction);
            }
        }

        /// <summary>
        /// Selections hold the option object itself, and Equals decides whether a notification
        /// fires, so choosing the option that is already selected does nothing.
        /// </summary>
        public SelectListItem<string>? ForcedInduction
        {
            get => _forcedInduction;
            set
            {
                if (Equals(_forcedInduction, value))
                {
                    return;
                }

                _forcedInduction = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable, so the request can carry null as well as true or false. The boxed Equals
        /// treats null and false as different values and notifies between them.
        /// </summary>
        public bool? VehicleRegisteredWithAnOverseasAsn
        {
            get => _vehicleRegisteredWithAnOverseasAsn;
            set
            {
                if (Equals(_vehicleRegisteredWithAnOverseasAsn, value))
                {
                    return;
                }

                _vehicleRegisteredWithAnOverseasAsn = value;
                OnPropertyChanged();
            }
        }

        public SelectListItem<string>? SafetyEligibilitySchedule
        {
            get => _safetyEligibilitySchedule;
            set
            {
                if (Equals(_safetyEligibilitySchedule, value))
                {
                    return;
                }

                _safetyEligibilitySchedule = value;
                OnPropertyChanged();
            }
        }

        public bool? FiaTechnicalPassport
        {
            get => _fiaTechnicalPassport;
            set
            {
                if (Equals(_fiaTechnicalPassport, value))
                {
                    return;
                }

                _fiaTechnicalPassport = value;
                OnPropertyChanged();
            }
        }

        public SelectListItem<string>? SafetySchedule
        {
            get => _safetySchedule;
            set
            {
                if (Equals(_safetySchedule, value))
                {
                    return;
                }

                _safetySchedule = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Text fields use ordinal, case-sensitive equality, so changing only the letter case, for
        /// example "abc123" to "ABC123", counts as a change and notifies.
        /// </summary>
        public string? RegistrationNumber
        {
            get => _registrationNumber;
            set
            {
                if (string.Equals(_registrationNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _registrationNumber = value;
                OnPropertyChanged();
            }
        }

        public SelectListItem<string>? EngineType
        {
            get => _engineType;
            set
            {
                if (Equals(_engineType, value))
                {
                    return;
                }

                _engineType = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Held as text rather than a number and copied into the request unchanged.
        /// </summary>
        public string EngineCapacity
        {
            get => _engineCapacity;
            set
            {
                if (string.Equals(_engineCapacity, value, StringComparison.Ordinal))
                {
                    return;
                }

                _engineCapacity = value;
                OnPropertyChanged();
            }
        }

        public SelectListItem<string>? DrivenWheels
        {
            get => _drivenWheels;
            set
            {
                if (Equals(_drivenWheels, value))
                {
                    return;
                }

                _drivenWheels = value;
                OnPropertyChanged();
            }
        }

        public string? ChassisId
        {
            get => _chassisId;
            set
            {
                if (string.Equals(_chassisId, value, StringComparison.Ordinal))
                {
                    return;
                }

                _chassisId = value;
                OnPropertyChanged();
            }
        }

        public SelectListItem<string>? BodyType
        {
            get => _bodyType;
            set
            {
                if (Equals(_bodyType, value))
                {
                    return;
                }

                _bodyType = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Defaults to 0 until a vehicle is assigned, and that 0 is what save sends if no vehicle
        /// was loaded.
        /// </summary>
        public int Year
        {
            get => _year;
            set
            {
                if (_year == value)
                {
                    return;
                }

                _year = value;
                OnPropertyChanged();
            }
        }

        public string? Variant
        {
            get => _variant;
            set
            {
                if (string.Equals(_variant, value, StringComparison.Ordinal))
                {
                    return;
                }

                _variant = value;
                OnPropertyChanged();
            }
        }

        public string? Model
        {
            get => _model;
            set
            {
                if (string.Equals(_model, value, StringComparison.Ordinal))
                {
                    return;
                }

                _model = value;
                OnPropertyChanged();
            }
        }

        public string? Make
        {
            get => _make;
            set
            {
                if (string.Equals(_make, value, StringComparison.Ordinal))
                {
                    return;
                }

                _make = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The option lists back both the pickers and the Vehicle mapping. Their guard compares
        /// references, so editing a list in place raises no notification.
        /// </summary>
        public ICollection<SelectListItem<string>> DrivenWheelsOptions
        {
            get => _drivenWheelsOptions;
            set
            {
                if (Equals(_drivenWheelsOptions, value))
                {
                    return;
                }

                _drivenWheelsOptions = value;
                OnPropertyChanged();
            }
        }

        public ICollection<SelectListItem<string>> ForcedInductionOptions
        {
            get => _forcedInductionOptions;
            set
            {
                if (Equals(_forcedInductionOptions, value))
                {
                    return;
                }

                _forcedInductionOptions = value;
                OnPropertyChanged();
            }
        }

        public ICollection<SelectListItem<string>> EngineTypeOptions
        {
            get => _engineTypeOptions;
            set
            {
                if (Equals(_engineTypeOptions, value))
                {
                    return;
                }

                _engineTypeOptions = value;
                OnPropertyChanged();
            }
        }

        public ICollection<SelectListItem<string>> BodyTypeOptions
        {
            get => _bodyTypeOptions;
            set
            {
                if (Equals(_bodyTypeOptions, value))
                {
                    return;
                }

                _bodyTypeOptions = value;
                OnPropertyChanged();
            }
        }

        public ICollection<SelectListItem<string>> SafetyScheduleOptions
        {
            get => _safetyScheduleOptions;
            set
            {
                if (Equals(_safetyScheduleOptions, value))
                {
                    return;
                }

                _safetyScheduleOptions = value;
                OnPropertyChanged();
            }
        }

        public ICollection<SelectListItem<string>> SafetyEligibilityScheduleOptions
        {
            get => _safetyEligibilityScheduleOptions;
            set
            {
                if (Equals(_safetyEligibilityScheduleOptions, value))
                {
                    return;
                }

                _safetyEligibilityScheduleOptions = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored and notified only; nothing in the save path reads it.
        /// </summary>
        public MimevoEvent? SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value))
                {
                    return;
                }

                _selectedEvent = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A constant, so the command's can-execute check always passes.
        /// </summary>
        public bool CanSave => true;

        /// <summary>
        /// Expression-bodied, so each read of SaveCommand builds a new AsyncCommand.
        /// </summary>
        public ICommand SaveCommand =>
            new AsyncCommand(
                async () =>
                {
                    // The connectivity check runs first and shows the given message, so nothing is
                    // built or sent while offline or on a poor connection.
                    if (await IsOfflineOrHasPoorConnectionWithMessage("You must be online to complete this action"))
                    {
                        return;
                    }

                    ErrorWrapper(
                        async () =>
                        {
                            // The request is built from the form properties before IsLoading is
                            // set. Each selection contributes its Value, or null when nothing is
                            // selected. VehicleImage takes only the first result of converting
                            // NewPhotos, or the default when the list is empty.
                            var request = new UpdateVehicleRequest
                            {
                                Make = this.Make,
                                Model = this.Model,
                                Variant = this.Variant,
                                Year = this.Year,
                                BodyType = this.BodyType?.Value,
                                ChassisId = this.ChassisId,
                                DrivenWheels = this.DrivenWheels?.Value,
                                EngineCapacity = this.EngineCapacity,
                                EngineType = this.EngineType?.Value,
                                RegistrationNumber = this.RegistrationNumber,
                                SafetySchedule = this.SafetySchedule?.Value,
                                FiaTechnicalPassport = this.FiaTechnicalPassport,
                                SafetyEligibilitySchedule = this.SafetyEligibilitySchedule?.Value,
                                VehicleRegisteredWithAnOverseasAsn = this.VehicleRegisteredWithAnOverseasAsn,
                                ForcedInduction = this.ForcedInduction?.Value,
                                VehicleImage = NewPhotos.ImagePathsToBytes().FirstOrDefault()
                            };

                            IsLoading = true;

                            // The vehicle is identified by the AssetId of the last assigned
                            // Vehicle, never by an edited field. ShowSuccessPopup is set only
                            // after this await completes, and an exception skips it.
                            await MimevoApiClient.UpdateVehicleAsync(Vehicle.AssetId, request);
                            ShowSuccessPopup = true;
                        });
                },
                () => CanSave);

        /// <summary>
        /// Starts empty rather than null, so the save path can convert it without a null check.
        /// </summary>
        private List<string> _newPhotos = new List<string>();

        /// <summary>
        /// These are fixed choices. The Vehicle setter finds the current selection among them by
        /// Value, so a response code must equal an entry's Value to show as selected.
        /// </summary>
        private ICollection<SelectListItem<string>> _drivenWheelsOptions = SelectListItem<string>.FromListOf(
            "Front Wheel Drive", "Rear Wheel Drive", "4WD");

        private ICollection<SelectListItem<string>> _forcedInductionOptions = SelectListItem<string>.FromListOf(
            "Normally Aspirated", "Turbocharged", "Supercharged");

        /// <summary>
        /// Five engine kinds; a response EngineType outside them clears the selection.
        /// </summary>
        private ICollection<SelectListItem<string>> _engineTypeOptions =
            SelectListItem<string>.FromListOf("4-Stroke", "2-Stroke", "Rotary", "Electric", "Diesel");

        private ICollection<SelectListItem<string>> _bodyTypeOptions = SelectListItem<string>.FromListOf(
            "Saloon", "Sports Car", "GT", "Single Seater", "Sports Racing Car", "Super Truck");

        /// <summary>
        /// Only two choices; any other SafetySchedule from the response leaves the selection null.
        /// </summary>
        private ICollection<SelectListItem<string>> _safetyScheduleOptions = SelectListItem<string>.FromListOf("A", "AA");

        /// <summary>
        /// A long fixed list matched the same way. Each entry is a single string, so a response
        /// value must equal the whole entry's Value to be selected.
        /// </summary>
        private ICollection<SelectListItem<string>> _safetyEligibilityScheduleOptions = SelectListItem<string>.FromListOf(
            "AP4 - AP4",
            "CK - Sporting Trials",
            "CR - Retrospective Specials or Replicas",
            "D1 - Schedule D1",
            "F - Formula Ford",
            "FIA Appendix J",
            "FV - Formula First (Formula V)",
            "GTR - GTRNZ",
            "HQ - Holden HQ(NZ6 NI Series)",
            "K - Historic Racing Cars",
            "MMC - Mainland Muscle Cars",
            "OSCA - OSCA Race Series",
            "P65 - Pre 65",
            "P7P - Pro 7 Plus",
            "RH - Historic Rally Cars",
            "RX - Pro 7",
            "RX8 - RX8",
            "S6 - NZ 6 North Island, South Island and NZ Series",
            "SF - Schedule SF",
            "SIP - Schedule SIP",
            "SL - Superlap",
            "SMC - Super Mini Challenge Series",
            "SP - Sports Saloons",
            "SS2000 - SS2000 Sanctioned Series",
            "SSSC - Suzuki Swift Sports Cup",
            "ST - V8 SuperTourers",
            "T&C - Saloon, Sports and GT Cars over 15 years old",
            "TA - Targa Rally",
            "TC1 - Schedule TC1",
            "TCR - Touring Car Racing",
            "TL - NZ V8s",
            "TLX - NZ V8s (New Generation)",
            "TR - Super Trucks",
            "TR 86 - Toyota 86",
            "TRS - Toyota Racing Series",
            "TZ - TraNZam",
            "UR - NZ V8 Utes",
            "XC - CrossCars");

        /// <summary>
        /// Backing fields start at their defaults until a Vehicle is assigned: null for the photos,
        /// selections and strings, and 0 for Year.
        /// </summary>
        private VehicleResponse? _vehicle;
        private string[] _photos;
        private bool _hasNewPhotos;
        private SelectListItem<string>? _forcedInduction;
        private bool? _vehicleRegisteredWithAnOverseasAsn;
        private SelectListItem<string>? _safetyEligibilitySchedule;
        private bool? _fiaTechnicalPassport;
        private SelectListItem<string>? _safetySchedule;
        private string? _registrationNumber;
        private SelectListItem<string>? _engineType;
        private string _engineCapacity;
        private SelectListItem<string>? _drivenWheels;
        private string? _chassisId;
        private SelectListItem<string>? _bodyType;
        private int _year;
        private string? _variant;
        private string _model;
        private string _make;
        private MimevoEvent? _selectedEvent;
    }
}
