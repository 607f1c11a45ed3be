/*
 * Drives a vehicle page: it loads a vehicle's details and outstanding damage, turns them into red,
 * yellow and green light states, and sends menu and light taps to other page models. OnAppearing
 * builds the role-dependent menu once and then calls LoadVehicleDetails on every appearance.
 * LoadVehicleDetails fills Vehicle, Barcode, the Has* flags and LastDamageInspections. The light
 * properties are computed from IsLoaded, Vehicle and LastDamageInspections, so the setters for
 * those values raise change notifications for every light that depends on them. The commands check
 * IsLoading and the light state before doing anything, so repeated or ineligible taps are ignored.
 */
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Response;
using GarmeRen;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Pages;
using Sporty.Shared.ViewModels.Mimevo.Base;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using System.Windows.Input;
using Sporty.Shared.Dal;
using Sporty.Shared.Services;
using ContentPage = Microsoft.Maui.Controls.ContentPage;

namespace Sporty.Shared.ViewModels.Mimevo
{
    /// <summary>
    /// Page model for one vehicle, identified by AssetId. SelectedEvent, AccessingAs, Vehicle,
    /// CurrentUser and the navigation and dialog services come from the base class and must be set
    /// before the page appears.
    /// </summary>
    public class VehiclePageModel : VehicleBasePageModel
    {
        private readonly IMimevoVehicleService _vehicleService;
        private readonly IMimevoFormService _formService;
        private readonly IMimevoApiClient _apiClient;
        private readonly ILogger<VehiclePageModel> _logger;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Stays null until the first OnAppearing, which uses the null check to build the menu only
        /// once.
        /// </summary>
        private HashSet<string> _menuOptions;
        private string _barcode;
        private bool _showMenu;
        /// <summary>
        /// Outstanding damage returned by OutstandingDamage; a non-empty array means the vehicle
        /// needs reinspection and turns the yellow light on.
        /// </summary>
        private VehicleDamageResponseItem[] _lastDamageInspections;
        private int _assetId;
        private bool _hasModel;
        private bool _hasYear;
        private bool _hasMake;
        private bool _isLoaded;

        public VehiclePageModel(IMimevoVehicleService vehicleService, IMimevoFormService formService, IMimevoApiClient apiClient, ILogger<VehiclePageModel> logger, IUnitOfWork unitOfWork)
        {
            _vehicleService = vehicleService;
            _formService = formService;
            _apiClient = apiClient;
            _logger = logger;
            _unitOfWork = unitOfWork;
        }

        public HashSet<string> MenuOptions
        {
            get => _menuOptions;
            set
            {
                // HashSet compares by reference here, so assigning a new set with the same items
                // still raises a change notification.
                if (Equals(_menuOptions, value)) return;
                _menuOptions = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A new command instance is created each time the property is read. The guards run in
        /// order: busy, not green, not a marshal, no event, already signed in, then role. Only the
        /// event and signed-in checks show a toast; the others return silently.
        /// </summary>
        public ICommand SignInCommand => new AsyncRelayCommand(async () =>
        {
            if (IsLoading) return;
            if (!IsGreenOn) return;
            if (AccessingAs != MimevoRole.Marshal) return;
            if (SelectedEvent == MimevoEvent.NonEvent)
            {
                DialogService.Toast("No event selected. Please select an event and try again.", false);
                return;
            }

            if (Vehicle.IsSignedIn)
            {
                DialogService.Toast("This vehicle has already been signed into this event.", false);
                return;
            }

            // Only users with the Administrator or Auditor flag may sign a vehicle in; everyone
            // else is turned away without a message.
            if (!(CurrentUser.RegistrationRole.HasFlag(RegistrationRole.Administrator) || CurrentUser.RegistrationRole.HasFlag(RegistrationRole.Auditor)))
            {
                return;
            }

            // IsLoading is set before the dialog so a second tap is ignored while the action sheet
            // is open. SigninAsync clears it on Cancel and when it finishes.
            IsLoading = true;

            async Task SigninAsync()
            {
                // The result is the text of the chosen button. Any result other than "Cancel" or
                // "Yes", including "Safety Audit Not Required", takes the else branch.
                string result = await DialogService.ActionSheetAsync("Would you like to perform a safety audit on this vehicle", "Cancel", null, "Yes", "Safety Audit Not Required");
                if (result == "Cancel")
                {
                    IsLoading = false;
                    return;
                }

                if (result == "Yes")
                {
                    ContentPage page = PageFactory.ResolvePageForModel<VehicleSafetyAuditPageModel>(pm =>
                    {
                        pm.SelectedEvent = SelectedEvent;
                        pm.Vehicle = Vehicle;
                    });

                    // In this branch the details are not reloaded here; only the not-required
                    // branch calls LoadVehicleDetails.
                    await NavigationService.PushAsync(page);
                }
                else
                {
                    await _vehicleService.SafetyAuditNotRequired(Vehicle.AssetId, SelectedEvent.Id);
                    // Today's safety-audit tally is read, incremented and written back. For
                    // example, NoTotal 3 becomes 4 after one not-required sign-in.
                    var todaysCount = GenericStore<SafetyAuditCountStore, SafetyAuditCount>.Current.ForToday();
                    todaysCount.NoTotal++;
                    GenericStore<SafetyAuditCountStore, SafetyAuditCount>.Current.Update(todaysCount);

                    // Reloads through VehicleDetail so that IsSignedIn and the lights reflect the
                    // state after recording the sign-in.
                    LoadVehicleDetails();
                }

                IsLoading = false;
            }

            await ErrorWrapperAsync(SigninAsync);
        });

        public string Barcode
        {
            get => _barcode;
            set
            {
                // The comparison is ordinal and exact, so VehicleChanged fires only on a real
                // change. Setting null over null raises nothing.
                if (string.Equals(_barcode, value, StringComparison.Ordinal)) return;
                _barcode = value;
                OnPropertyChanged();
                VehicleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler? VehicleChanged;

        /// <summary>
        /// Yellow needs the details to be loaded, plus either outstanding damage or an amber alert
        /// on the vehicle.
        /// </summary>
        public bool IsYellowOn => IsLoaded && (HasReinspection || Vehicle.HasAmberAlert);
        public string AmberAlertIcon
        {
            get
            {
                // An amber alert icon from the vehicle takes precedence over the "!" reinspection
                // marker; with neither present the result is null.
                if (Vehicle?.HasAmberAlert == true) return Vehicle.AmberAlertIcon;
                if (HasReinspection) return "!";
                return null;
            }
        }
        public bool IsRedOn => IsLoaded && Vehicle.HasPreventionAlert;
        /// <summary>
        /// Green excludes red and yellow. For example, a loaded vehicle with no prevention alert,
        /// no amber alert and an empty damage array is green, but one damage item makes it yellow
        /// and not green.
        /// </summary>
        public bool IsGreenOn => IsLoaded && !IsRedOn && !IsYellowOn;
        public bool IsGreenOnAndNotSignedIn => IsGreenOn && Vehicle != null && !Vehicle.IsSignedIn;
        /// <summary>
        /// A null array and an empty array both give false.
        /// </summary>
        public bool HasReinspection => LastDamageInspections?.Any() ?? false;

        /// <summary>
        /// A yellow light without reinspection must come from an amber alert, so the command lists
        /// the vehicle's non-prevention issues. With reinspection, only marshals and competitors
        /// are taken to the damage summary; other roles get nothing.
        /// </summary>
        public ICommand YellowLightCommand => new AsyncRelayCommand(async () =>
        {
            if (IsLoading) return;
            if (!IsYellowOn) return;

            if (!HasReinspection)
            {
                // Each issue becomes a line such as "- Brakes (42)", and the lines are joined with
                // CRLF.
                var issues = Vehicle.Issues.Where(x => !x.IsPrevention).Select(x => $"- {x.Title} ({x.Id})").ToArray();
                await DialogService.AlertAsync("Issue found that can't be resovled.", string.Join("\r\n", issues), "OK");
            }
            else if(AccessingAs == MimevoRole.Marshal || AccessingAs == MimevoRole.Competitor)
            {
                IsLoading = true;

                ContentPage page = PageFactory.ResolvePageForModel<DamageSummaryPageModel>(pm =>
                {
                    pm.SelectedEvent = SelectedEvent;
                    pm.AccessingAs = AccessingAs;
                    pm.Vehicle = Vehicle;
                    pm.DamageInspections = LastDamageInspections;
                });

                await NavigationService.PushAsync(page);
                IsLoading = false;
            }
        });

        /// <summary>
        /// Shows a fixed message and checks neither IsLoading nor IsRedOn.
        /// </summary>
        public ICommand RedLightCommand => new AsyncRelayCommand(async () =>
        {
            string message =
                "This vehicle has a pending Safety Structure Application. A Safety Structure Inspection maybe required after this Trackwell Racing Authority will review your application. Once approved this vehicle can be used at events.";
            await DialogService.AlertAsync(null, message, "OK");
        });
        
        public ICommand MenuCancelCommand => new Command(() =>
        {
            ShowMenu = false;
        });
        public bool ShowMenu
        {
            get => _showMenu;
            set
            {
                if (_showMenu == value) return;
                _showMenu = value;
                OnPropertyChanged();
            }
        }
        public ICommand MenuCommand => new Command(() =>
        {
            ShowMenu = true;
        });
        
        /// <summary>
        /// The choice is lowercased and matched against the lowercase forms of the labels added in
        /// OnAppearing. For example, "View Seals" matches "view seals".
        /// </summary>
        public ICommand MenuItemSelected => new AsyncRelayCommand<string>(async (choice) => {
            ShowMenu = false;

            // Every case either assigns page and breaks or returns, so page is always set when
            // execution reaches PushAsync.
            ContentPage page;
            switch (choice.ToLower()) 
            {
                case "cancel":
                    return;
                case "vehicle history":
                    page = PageFactory.ResolvePageForModel<VehicleLogBookPageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                    });
                    break;
                case "certificate of description audit":
                    page = PageFactory.ResolvePageForModel<VehicleCertificateDescriptionAuditPageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                    });
                    break;
                case "safety structure inspection":
                    page = PageFactory.ResolvePageForModel<VehicleSafetyStructureInspectionPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Vehicle = Vehicle;
                    });
                    break;
                case "view seals":
                    page = PageFactory.ResolvePageForModel<SealsPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Vehicle = Vehicle;
                    });
                    break;
                case "authority card inspection":
                    page = PageFactory.ResolvePageForModel<VehicleAuthorityCardPageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                    });
                    break;
                case "technical inspection":
                    page = PageFactory.ResolvePageForModel<VehicleTechnicalInspectionPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Vehicle = Vehicle;
                    });
                    break;
                case "post session inspection":
                    page = PageFactory.ResolvePageForModel<VehiclePostSessionInspectionPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Vehicle = Vehicle;
                    });
                    break;
                case "logbook notation":
                    page = PageFactory.ResolvePageForModel<VehicleLogIssuePageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Vehicle = Vehicle;
                    });
                    break;
                case "update vehicle":
                    page = PageFactory.ResolvePageForModel<VehicleUpdatePageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Vehicle = Vehicle;

                    });
                    break;
                // Asks the API for a document URL for this asset. A blank URL and any exception
                // both show the same error text.
                case "safety structure application":
                    string errorMessage = "No approved safety structure applications for this vehicle";
                    try
                    {
                        IsLoading = true;

                        string url = await _apiClient.SafetyStructureApplicationAsync(Vehicle.AssetId);

                        if (url.IsNullOrWhiteSpace())
                        {
                            await DialogService.AlertAsync("Error", errorMessage, "OK");
                            // Returning inside the try block still runs the finally block, so
                            // IsLoading is cleared on every path.
                            return;
                        }

                        // HandlePdf is set because the URL may point to a PDF document.
                        page = new WebPageWithAd(new WebPageWithAd.Config(url)
                        {
                            Title = "Safety Structure Application",
                            HandlePdf = true
                        });
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, ex.Message);
                        await DialogService.AlertAsync("Error", errorMessage, "OK");
                        return;
                    }
                    finally
                    {
                        IsLoading = false;
                    }
                    break;
                case "logout":
                    await LogoutAsync();
                    return;
                default:
                    // Reached by any label that has no case above, for example a menu string whose
                    // spelling differs from its case label.
                    await DialogService.AlertAsync("Dev Error", "Unable to locate model for selected choice '" + choice + "'", "OK");
                    return;
            }

            // Only cases that break reach this line.
            await NavigationService.PushAsync(page);
        });
        
        /// <summary>
        /// Setting this array changes the reinspection state, so notifications are also raised for
        /// the yellow, green and icon properties computed from it. IsRedOn does not depend on it
        /// and is not notified.
        /// </summary>
        public VehicleDamageResponseItem[] LastDamageInspections
        {
            get => _lastDamageInspections;
            set
            {
                if (Equals(_lastDamageInspections, value)) return;
                _lastDamageInspections = value;
                OnPropertyChanged(nameof(HasReinspection));
                OnPropertyChanged(nameof(IsYellowOn));
                OnPropertyChanged(nameof(IsGreenOn));
                OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
                OnPropertyChanged(nameof(AmberAlertIcon));
                OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// LoadVehicleDetails passes this ID to both VehicleDetail and OutstandingDamage, so it
        /// must be set before the page appears.
        /// </summary>
        public int AssetId
        {
            get => _assetId;
            set
            {
                if (_assetId == value) return;
                _assetId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set from the loaded response so the view can hide an empty model field.
        /// </summary>
        public bool HasModel
        {
            get => _hasModel;
            set
            {
                if (_hasModel == value) return;
                _hasModel = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// True only when the response's Year is greater than 0.
        /// </summary>
        public bool HasYear
        {
            get => _hasYear;
            set
            {
                if (_hasYear == value) return;
                _hasYear = value;
                OnPropertyChanged();
            }
        }
        public bool HasMake
        {
            get => _hasMake;
            set
            {
                if (_hasMake == value) return;
                _hasMake = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The method returns void and hands an async lambda to ErrorWrapper, so callers cannot
        /// await the load. When offline or on a poor connection nothing is fetched, and the current
        /// Vehicle and lights stay as they were.
        /// </summary>
        private void LoadVehicleDetails()
        {
            ErrorWrapper(async () =>
            {
                try
                {
                    IsLoading = true;

                    var offline = await IsOfflineOrHasPoorConnectionAsync();
                    if (!offline)
                    {
                        var response = await _vehicleService.VehicleDetail(AssetId, SelectedEvent.Id);

                        // Barcode is assigned before Vehicle, so VehicleChanged handlers raised
                        // here still see the previous Vehicle. A null LogbookNumber sets Barcode
                        // to null.
                        Barcode = response.LogbookNumber?.ToString();

                        Vehicle = response;
                        // IsLoaded turns true before the damage call. Until that call returns,
                        // HasReinspection still reflects the previous array.
                        IsLoaded = true;
                        HasMake = response.Make.HasValue();
                        HasModel = response.Model.HasValue();
                        // A Year of 0 or less counts as missing.
                        HasYear = response.Year > 0;

                        LastDamageInspections = await _vehicleService.OutstandingDamage(AssetId);
                        // These notifications are needed because Vehicle has just changed, which
                        // affects the red and yellow lights. The LastDamageInspections setter
                        // never notifies IsRedOn, and it raises nothing when the array is
                        // unchanged.
                        OnPropertyChanged(nameof(IsYellowOn));
                        OnPropertyChanged(nameof(IsRedOn));
                        OnPropertyChanged(nameof(IsGreenOn));
                        OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during loading shows the exception message and pops this page
                    // off the navigation stack.
                    DialogService.Toast(ex.Message, true);
                    await NavigationService.PopAsync(true);
                }
                finally
                {
                    IsLoading = false;
                }
            });
        }

        /// <summary>
        /// The menu is built only once per instance, so a later change in role or event does not
        /// rebuild it. Vehicle details, however, are reloaded on every appearance.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            if (MenuOptions == null)
            {
                // A HashSet drops repeated labels. For example, a user with both Administrator and
                // Auditor flags gets "Vehicle History" only once, although both branches add it.
                var m = new HashSet<string>();
                
                // Marshals get items based on their role flags. Technical inspection, logbook
                // notation and post-session inspection are offered only when a real event is
                // selected.
                if (AccessingAs == MimevoRole.Marshal)
                {
                    // Both a null event and the NonEvent value lead to the reduced menu in the
                    // else branch.
                    if (SelectedEvent != null && SelectedEvent != MimevoEvent.NonEvent)
                    {
                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.Auditor))
                        {
                            m.Add("Certificate Of Description Audit");
                        }

                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.AuthorityCardInspector))
                        {
                            m.Add("Authority Card Inspection");
                        }

                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.Administrator))
                        {
                            m.Add("Technical Inspection");
                            m.Add("Logbook Notation");
                            m.Add("Post Session Inspection");
                            m.Add("View Seals");
                            m.Add("Safety Structure Inspection");
                            m.Add("Vehicle History");
                        }

                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.Auditor))
                        {
                            m.Add("Authority Card Inspection");
                            m.Add("Technical Inspection");
                            m.Add("Logbook Notation");
                            m.Add("Post Session Inspection");
                            m.Add("View Seals");
                            m.Add("Update Vehicle");
                            m.Add("Safety Structure Inspection");
                            m.Add("Vehicle History");
                        }

                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.EventLogIssuer))
                        {
                            m.Add("Vehicle History");
                        }
                    }
                    else
                    {
                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.Auditor))
                        {
                            m.Add("Certificate Of Description Audit");
                        }

                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.AuthorityCardInspector))
                        {
                            m.Add("Authority Card Inspection");
                        }

                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.Administrator))
                        {
                            m.Add("View Seals");
                            m.Add("Safety Structure Inspection");
                            m.Add("Vehicle History");
                        }

                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.Auditor))
                        {
                            m.Add("View Seals");
                            m.Add("Update Vehicle");
                            m.Add("Safety Structure Inspection");
                            m.Add("Vehicle History");
                        }

                        if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.EventLogIssuer))
                        {
                            m.Add("Vehicle History");
                        }
                    }
                }
                else
                {
                    // Any role other than marshal gets the same two fixed items, whatever its
                    // registration flags.
                    m.Add("Vehicle History");
                    m.Add("Safety Structure Application");
                }

                MenuOptions = m;
            }

            LoadVehicleDetails();
        }

        /// <summary>
        /// The setter notifies every light property that depends on the loaded state, as well as
        /// IsLoaded itself.
        /// </summary>
        public bool IsLoaded
        {
            get => _isLoaded;
            set
            {
                if (_isLoaded == value) return;
                _isLoaded = value;
                OnPropertyChanged(nameof(IsYellowOn));
                OnPropertyChanged(nameof(IsGreenOn));
                OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
                OnPropertyChanged(nameof(IsRedOn));
                OnPropertyChanged();
            }
        }
    }
}
