/*
 * Backs a page for editing one vehicle. Assigning Vehicle copies a server response into separate
 * bindable properties. Coded fields are matched against fixed option lists and become selected
 * items. SaveCommand later gathers those properties, plus the first newly picked photo, into an
 * update request for the API. Every setter ignores an unchanged value and otherwise raises a
 * change notification, so a bound form refreshes only what changed. Vehicle must be assigned
 * before saving, because the save reads its AssetId.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Extensions;
using SelectListItem = GarmeRen.Models.SelectListItem<string>;

namespace Sporty.Shared.ViewModels.Mimevo
{
    /// <summary>
    /// IsLoading, ShowSuccessPopup, MimevoApiClient, ErrorWrapper and the connectivity check are
    /// used without being declared here, so they come from the MimevoBasePageModel chain.
    /// </summary>
    public class VehicleUpdatePageModel : MimevoBasePageModel
    {
        /// <summary>
        /// Holds the last response assigned through Vehicle; the save reads its AssetId, so this
        /// must be non-null before SaveCommand runs.
        /// </summary>
        private VehicleResponse _vehicle;
        private ObservableCollection<string> _photos;
        private bool _hasNewPhotos;
        private SelectListItem _forcedInduction;
        private bool? _vehicleRegisteredWithAnOverseasAsn;
        private SelectListItem _safetyEligibilitySchedule;
        private bool? _fiaTechnicalPassport;
        private SelectListItem _safetySchedule;
        private string _registrationNumber;
        private SelectListItem _engineType;
        private string _engineCapacity;
        private SelectListItem _drivenWheels;
        private string _chassisId;
        private SelectListItem _bodyType;
        private int _year;
        private string _variant;
        private string _model;
        private string _make;
        private MimevoEvent _selectedEvent;

        /// <summary>
        /// ObservableCollection does not override Equals, so the check compares references.
        /// Assigning a new collection with the same contents still raises a notification.
        /// </summary>
        public ObservableCollection<string> Photos
        {
            get => _photos;
            set
            {
                if (Equals(_photos, value))
                {
                    return;
                }

                _photos = value;
                OnPropertyChanged(nameof(Photos));
            }
        }

        /// <summary>
        /// Holds the locally picked photo paths that the save uploads. Only the first entry is ever
        /// converted and sent.
        /// </summary>
        public ObservableCollection<string> NewPhotos
        {
            get => _newPhotos;
            set
            {
                if (Equals(_newPhotos, value))
                {
                    return;
                }

                _newPhotos = value;
                OnPropertyChanged(nameof(NewPhotos));
            }
        }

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
                OnPropertyChanged(nameof(HasNewPhotos));
            }
        }

        public VehicleResponse Vehicle
        {
            get => _vehicle;
            set
            {
                // Reference check on the response object. Re-assigning the same instance does not
                // copy fields again, so edits made in the form survive.
                if (Equals(_vehicle, value)) return;
                _vehicle = value;

                OnPropertyChanged(nameof(Vehicle));

                // A null vehicle is stored and announced, but the form fields keep whatever they
                // held before; nothing is cleared.
                if (value is null) return;

                // Replaces the photo list with a new single-item collection holding the server
                // image URL, so Photos raises its own notification. NewPhotos is left untouched.
                Photos = [value.ImageUrl];

                Make = value.Make;
                Model = value.Model;
                Variant = value.Variant;
                Year = value.Year;
                // Coded fields become the option whose Value equals the response value, using
                // ordinal, case-sensitive string ==. A value not in the list gives null. For
                // example, a body type missing from the six options leaves BodyType null, and a
                // later save sends null for it.
                BodyType = BodyTypeOptions.FirstOrDefault(x => x.Value == value.BodyType);
                ChassisId = value.ChassisId;
                DrivenWheels = DrivenWheelsOptions.FirstOrDefault(x => x.Value == value.DrivenWheels);
                // Engine capacity stays a string here and in the request; it is never parsed, so
                // any text the server returns passes through unchanged.
                EngineCapacity = value.EngineCapacity;
                EngineType = EngineTypeOptions.FirstOrDefault(x => x.Value == value.EngineType);
                RegistrationNumber = value.RegistrationNumber;
                SafetySchedule = SafetyScheduleOptions.FirstOrDefault(x => x.Value == value.SafetySchedule);
                FiaTechnicalPassport = value.FiaTechnicalPassport;
                // Same lookup as the other coded fields, against the long eligibility list; a
                // value differing from an item's Value in case or spacing finds nothing.
                SafetyEligibilitySchedule =
                    SafetyEligibilityScheduleOptions.FirstOrDefault(x => x.Value == value.SafetyEligibilitySchedule);
                VehicleRegisteredWithAnOverseasAsn = value.VehicleRegisteredWithAnOverseasAsn;
                ForcedInduction = ForcedInductionOptions.FirstOrDefault(x => x.Value == value.ForcedInduction);
            }
        }

        /// <summary>
        /// Starts as an empty collection rather than null, so the save can always enumerate it.
        /// With no photos picked, FirstOrDefault yields the default of the element type for
        /// VehicleImage.
        /// </summary>
        private ObservableCollection<string> _newPhotos = [];

        /// <summary>
        /// The option lists are field initializers, which run before any constructor body. They
        /// already exist when Vehicle is first assigned, so its lookups have something to search.
        /// </summary>
        private ICollection<SelectListItem> _drivenWheelsOptions = SelectListItem.FromListOf(new string[]
        {
            "Front Wheel Drive", "Rear Wheel Drive", "4WD"
        });

        private ICollection<SelectListItem> _forcedInductionOptions = SelectListItem.FromListOf(new string[]
        {
            "Normally Aspirated", "Turbocharged", "Supercharged"
        });

        private ICollection<SelectListItem> _engineTypeOptions = SelectListItem.FromListOf(new string[]
        {
            "4-Stroke", "2-Stroke", "Rotary", "Electric", "Diesel"
        });

        private ICollection<SelectListItem> _bodyTypeOptions = SelectListItem.FromListOf(new string[]
        {
            "Saloon", "Sports Car", "GT", "Single Seater", "Sports Racing Car", "Super Truck"
        });

        private ICollection<SelectListItem> _safetyScheduleOptions = SelectListItem.FromListOf(new string[]
        {
            "A", "AA"
        });

        /// <summary>
        /// The save sends each selection's Value back, so whatever FromListOf puts in Value for
        /// these entries is what the server receives for the eligibility schedule.
        /// </summary>
        private ICollection<SelectListItem> _safetyEligibilityScheduleOptions = SelectListItem.FromListOf(new string[]
        {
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
            "XC - CrossCars"
        });

        /// <summary>
        /// Each option list can be replaced through its setter, but that does not reselect
        /// anything. The current selection stays the item taken from the old list until Vehicle is
        /// assigned again or the user picks again.
        /// </summary>
        public ICollection<SelectListItem> DrivenWheelsOptions
        {
            get => _drivenWheelsOptions;
            set
            {
                if (Equals(_drivenWheelsOptions, value))
                {
                    return;
                }

                _drivenWheelsOptions = value;
                OnPropertyChanged(nameof(DrivenWheelsOptions));
            }
        }

        public ICollection<SelectListItem> ForcedInductionOptions
        {
            get => _forcedInductionOptions;
            set
            {
                if (Equals(_forcedInductionOptions, value))
                {
                    return;
                }

                _forcedInductionOptions = value;
                OnPropertyChanged(nameof(ForcedInductionOptions));
            }
        }

        public ICollection<SelectListItem> EngineTypeOptions
        {
            get => _engineTypeOptions;
            set
            {
                if (Equals(_engineTypeOptions, value))
                {
                    return;
                }

                _engineTypeOptions = value;
                OnPropertyChanged(nameof(EngineTypeOptions));
            }
        }

        public ICollection<SelectListItem> BodyTypeOptions
        {
            get => _bodyTypeOptions;
            set
            {
                if (Equals(_bodyTypeOptions, value))
                {
                    return;
                }

                _bodyTypeOptions = value;
                OnPropertyChanged(nameof(BodyTypeOptions));
            }
        }

        public ICollection<SelectListItem> SafetyScheduleOptions
        {
            get => _safetyScheduleOptions;
            set
            {
                if (Equals(_safetyScheduleOptions, value))
                {
                    return;
                }

                _safetyScheduleOptions = value;
                OnPropertyChanged(nameof(SafetyScheduleOptions));
            }
        }

        public ICollection<SelectListItem> SafetyEligibilityScheduleOptions
        {
            get => _safetyEligibilityScheduleOptions;
            set
            {
                if (Equals(_safetyEligibilityScheduleOptions, value))
                {
                    return;
                }

                _safetyEligibilityScheduleOptions = value;
                OnPropertyChanged(nameof(SafetyEligibilityScheduleOptions));
            }
        }

        /// <summary>
        /// Selected items are compared with object.Equals, which tolerates null on either side;
        /// selecting null after a value raises a notification.
        /// </summary>
        public SelectListItem ForcedInduction
        {
            get => _forcedInduction;
            set
            {
                if (Equals(_forcedInduction, value))
                {
                    return;
                }

                _forcedInduction = value;
                OnPropertyChanged(nameof(ForcedInduction));
            }
        }

        /// <summary>
        /// A nullable flag has three distinct states, so going from null to false counts as a
        /// change and notifies. It is copied straight from the response and sent straight back.
        /// </summary>
        public bool? VehicleRegisteredWithAnOverseasAsn
        {
            get => _vehicleRegisteredWithAnOverseasAsn;
            set
            {
                if (_vehicleRegisteredWithAnOverseasAsn == value)
                {
                    return;
                }

                _vehicleRegisteredWithAnOverseasAsn = value;
                OnPropertyChanged(nameof(VehicleRegisteredWithAnOverseasAsn));
            }
        }

        public SelectListItem SafetyEligibilitySchedule
        {
            get => _safetyEligibilitySchedule;
            set
            {
                if (Equals(_safetyEligibilitySchedule, value))
                {
                    return;
                }

                _safetyEligibilitySchedule = value;
                OnPropertyChanged(nameof(SafetyEligibilitySchedule));
            }
        }

        public bool? FiaTechnicalPassport
        {
            get => _fiaTechnicalPassport;
            set
            {
                if (_fiaTechnicalPassport == value)
                {
                    return;
                }

                _fiaTechnicalPassport = value;
                OnPropertyChanged(nameof(FiaTechnicalPassport));
            }
        }

        public SelectListItem SafetySchedule
        {
            get => _safetySchedule;
            set
            {
                if (Equals(_safetySchedule, value))
                {
                    return;
                }

                _safetySchedule = value;
                OnPropertyChanged(nameof(SafetySchedule));
            }
        }

        /// <summary>
        /// The ordinal comparison is case-sensitive, so changing "abc123" to "ABC123" counts as a
        /// change and raises a notification.
        /// </summary>
        public string RegistrationNumber
        {
            get => _registrationNumber;
            set
            {
                if (string.Equals(_registrationNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _registrationNumber = value;
                OnPropertyChanged(nameof(RegistrationNumber));
            }
        }

        public SelectListItem EngineType
        {
            get => _engineType;
            set
            {
                if (Equals(_engineType, value))
                {
                    return;
                }

                _engineType = value;
                OnPropertyChanged(nameof(EngineType));
            }
        }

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
                OnPropertyChanged(nameof(EngineCapacity));
            }
        }

        public SelectListItem DrivenWheels
        {
            get => _drivenWheels;
            set
            {
                if (Equals(_drivenWheels, value))
                {
                    return;
                }

                _drivenWheels = value;
                OnPropertyChanged(nameof(DrivenWheels));
            }
        }

        public string ChassisId
        {
            get => _chassisId;
            set
            {
                if (string.Equals(_chassisId, value, StringComparison.Ordinal))
                {
                    return;
                }

                _chassisId = value;
                OnPropertyChanged(nameof(ChassisId));
            }
        }

        public SelectListItem BodyType
        {
            get => _bodyType;
            set
            {
                if (Equals(_bodyType, value))
                {
                    return;
                }

                _bodyType = value;
                OnPropertyChanged(nameof(BodyType));
            }
        }

        /// <summary>
        /// Stays 0 until Vehicle supplies a year, and is sent as-is, so saving without a loaded
        /// vehicle would carry 0. That save would still fail at AssetId first.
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
                OnPropertyChanged(nameof(Year));
            }
        }

        public string Variant
        {
            get => _variant;
            set
            {
                if (string.Equals(_variant, value, StringComparison.Ordinal))
                {
                    return;
                }

                _variant = value;
                OnPropertyChanged(nameof(Variant));
            }
        }

        public string Model
        {
            get => _model;
            set
            {
                if (string.Equals(_model, value, StringComparison.Ordinal))
                {
                    return;
                }

                _model = value;
                OnPropertyChanged(nameof(Model));
            }
        }

        public string Make
        {
            get => _make;
            set
            {
                if (string.Equals(_make, value, StringComparison.Ordinal))
                {
                    return;
                }

                _make = value;
                OnPropertyChanged(nameof(Make));
            }
        }

        /// <summary>
        /// Stored and announced, but nothing in the save path reads it.
        /// </summary>
        public MimevoEvent SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value))
                {
                    return;
                }

                _selectedEvent = value;
                OnPropertyChanged(nameof(SelectedEvent));
            }
        }

        /// <summary>
        /// Constant true, so the command's can-execute check never disables the save button.
        /// </summary>
        public bool CanSave => true;

        /// <summary>
        /// Expression-bodied, so each read of SaveCommand builds a new AsyncRelayCommand. A binding
        /// keeps the instance it read, and any per-instance state, such as blocking overlapping
        /// runs, applies only to that instance.
        /// </summary>
        public ICommand SaveCommand => new AsyncRelayCommand(async () =>
        {
            // The connectivity check runs before anything is built, so an offline tap leaves
            // IsLoading and the popup flag untouched.
            if (await IsOfflineOrHasPoorConnectionWithMessage("You must be online to complete this action"))
            {
                return;
            }

            // Building the request, the API call and the popup flag all sit inside the lambda
            // handed to ErrorWrapper, so an exception from any of them reaches ErrorWrapper rather
            // than the command.
            ErrorWrapper(async () =>
            {
                // Selections are turned back into strings with ?.Value, so an empty selection
                // becomes null rather than throwing. Plain fields are taken exactly as the user
                // left them.
                var request = new UpdateVehicleRequest
                {
                    Make = Make,
                    Model = Model,
                    Variant = Variant,
                    Year = Year,
                    BodyType = BodyType?.Value,
                    ChassisId = ChassisId,
                    DrivenWheels = DrivenWheels?.Value,
                    EngineCapacity = EngineCapacity,
                    EngineType = EngineType?.Value,
                    RegistrationNumber = RegistrationNumber,
                    SafetySchedule = SafetySchedule?.Value,
                    FiaTechnicalPassport = FiaTechnicalPassport,
                    SafetyEligibilitySchedule = SafetyEligibilitySchedule?.Value,
                    VehicleRegisteredWithAnOverseasAsn = VehicleRegisteredWithAnOverseasAsn,
                    ForcedInduction = ForcedInduction?.Value,
                    VehicleImage = NewPhotos
                         .ImagePathsToBytes()
                         .FirstOrDefault()
                };

                // Set only after the request is built and just before the network call, so the
                // loading state covers the await below.
                IsLoading = true;

                // Reads Vehicle.AssetId, so a null Vehicle throws here, before any request is
                // sent.
                await MimevoApiClient.UpdateVehicleAsync(Vehicle.AssetId, request);

                // Reached only when UpdateVehicleAsync completes without throwing, so the success
                // popup is never shown for a failed update.
                ShowSuccessPopup = true;
            });
        }, () => CanSave);
    }
}
