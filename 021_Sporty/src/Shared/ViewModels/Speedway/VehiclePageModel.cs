/*
 * Drives a vehicle detail screen whose behaviour depends on the signed-in user's speedway role.
 * OnAppearing loads the vehicle and its open damage inspections by AssetId and derives the make,
 * model and year flags. It builds the role's action menu once. The sign-in, yellow light, red
 * light and menu commands read SpeedwayUserRole and the vehicle's alert and CVI flags to choose a
 * page. They pass the same Vehicle into each next page through PageFactory initializers. IsLoading
 * is a busy guard shared by loading and the commands, and OnAppearingNotRequired lets a return
 * from the image viewer skip one reload.
 */
using Sporty.Api.Officials.Response;
using CommunityToolkit.Mvvm.Input;
using Humanizer;
using Sporty.Api.Speedway.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Sporty.Maui.ViewModels.Speedway;
using Sporty.Shared.ViewModels.Speedway.Base;
using GardaRia.Pages;
using System.Windows.Input;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class VehiclePageModel : VehicleBasePageModel
    {
        #region Observable Properties

        /// <summary>
        /// The role decides which menu is built, whether sign-in and the damage summary are
        /// allowed, and which branch RedLightCommand takes; assigning an equal value raises no
        /// notification.
        /// </summary>
        private SpeedwayRole _speedwayUserRole;
        public SpeedwayRole SpeedwayUserRole
        {
            get => _speedwayUserRole;
            set
            {
                if (_speedwayUserRole == value) return;

                _speedwayUserRole = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The list is replaced as a whole, so its one notification refreshes the bindings; Equals
        /// compares references here, so assigning the same list instance does nothing.
        /// </summary>
        private List<string> _menuOptions;
        public List<string> MenuOptions
        {
            get => _menuOptions;
            set
            {
                if (Equals(_menuOptions, value)) return;

                _menuOptions = value;

                OnPropertyChanged();
            }
        }

        // UI Commands
        public ICommand ViewVehicleImageCommand => new AsyncRelayCommand(async () =>
        {
            // No image
            if (Vehicle.VehicleImageUrl.IsNullOrWhiteSpace())
                return;

            // Prevent refresh on return
            OnAppearingNotRequired = true;

            // Go to
            ImagePage content = new(Vehicle.ImageUrl);
            // Because OnAppearingNotRequired is set just before this push, the next OnAppearing,
            // when this page shows again after the image page, consumes the flag and skips
            // reloading.
            await NavigationService.PushAsync(content, false);
        });

        /// <summary>
        /// The guards run in order: busy, already passed scrutineering (toast), any amber or
        /// prevention alert (silent return), then role. A non-scrutineer tapping a vehicle with an
        /// alert therefore gets no toast at all.
        /// </summary>
        public ICommand SignInCommand => new AsyncRelayCommand(async () =>
        {
            // Already loading
            if (IsLoading)
                return;

            // Already signed in
            if (Vehicle.ScrutineeringPassed)
            {
                DialogService.Toast("You have already signed in today", false);
                return;
            }

            // Vehicles with either alert go no further here; those alert flags are what
            // YellowLightCommand and RedLightCommand react to.
            if(Vehicle.HasAmberAlert || Vehicle.HasPreventionAlert) return;

            // Cannot sign in through logbook
            if (SpeedwayUserRole != SpeedwayRole.ScrutineerOrInspector)
            {
                DialogService.Toast("Only Scrutineers can sign in a vehicle");
                return;
            }

            IsLoading = true;

            await ErrorWrapperAsync(async () =>
            {
                // Prompt for tech request on non compliant vehicles
                FormResponse techRequestForm = await SpeedwayApiClient.GetFormAsync(AssetId, SuperFormGroup.SpeedwayTechRequest, true);

                // If the form is not null there is something to fill in!
                bool techRequestRequired = techRequestForm.SelectMany(x => x.Questions).Count() > 0;
                // A tech request is needed when the fetched form holds at least one question
                // across all its sections. For example, sections with 0 and 3 questions give 3, so
                // the tech request page opens; all-empty sections go straight to the scrutineering
                // check.
                Page nextPage;
                if (techRequestRequired)
                {
                    // The alert is awaited, so the user dismisses it before the tech request page
                    // is pushed.
                    await DialogService.AlertAsync("Tech Request", "Speedway NZ requires some information. Please fill in the next page and then proceed to the scrutineering check.");
                    nextPage = PageFactory.ResolvePageForModel<VehicleTechRequestPageModel>(pm =>
                    {
                        pm.Vehicle = Vehicle;
                        pm.FormResponse = techRequestForm;
                    });
                }
                else
                {
                    // This is required to refresh the checks and compliance
                    nextPage = PageFactory.ResolvePageForModel<VehicleScrutineeringCheckPageModel>(pm =>
                    {
                        pm.Vehicle = Vehicle;
                    });
                }


                await NavigationService.PushAsync(nextPage, false);

                IsLoading = false;
            });
        });

        /// <summary>
        /// The yellow light is on when there is a pending reinspection or an amber alert; the
        /// LastDamageInspections setter re-notifies both derived properties.
        /// </summary>
        public bool IsYellowOn => HasReinspection || Vehicle.HasAmberAlert;
        /// <summary>
        /// A null array counts as no pending reinspection.
        /// </summary>
        public bool HasReinspection => LastDamageInspections?.Any() ?? false;
        /// <summary>
        /// Without a pending reinspection this only lists issues. With one, it opens the damage
        /// summary for the safety, driving standards and scrutineer roles; any other role gets no
        /// response.
        /// </summary>
        public ICommand YellowLightCommand => new AsyncRelayCommand(async () =>
        {
            // Already loading
            if (IsLoading)
                return;

            // Nothing to see here
            if (!IsYellowOn)
                return;

            // No damage inspection required just show issues
            if (!HasReinspection)
            {
                // Prevention issues are left out, and each remaining issue becomes one line. For
                // example, issue "Loose seat" with Id 4 and a prevention issue give the single
                // line "- Loose seat (4)".
                var alertString = Vehicle.Issues.Where(x => !x.IsPrevention).Select(x => $"- {x.Title} ({x.Id})").ToArray();
                await DialogService.AlertAsync("Issues", string.Join("\r\n", alertString));
            }
            // Check Permissions
            else if (SpeedwayUserRole == SpeedwayRole.SafetyOfficial
                || SpeedwayUserRole == SpeedwayRole.DrivingStandardsOfficial
                || SpeedwayUserRole == SpeedwayRole.ScrutineerOrInspector)
            {
                IsLoading = true;

                // The summary page receives the role, the vehicle and the same array instance that
                // this page filtered in OnAppearing.
                ContentPage nextPage = PageFactory.ResolvePageForModel<DamageSummaryPageModel>(pm =>
                {
                    pm.SpeedwayUserRole = SpeedwayUserRole;
                    pm.Vehicle = Vehicle;
                    pm.DamageInspections = LastDamageInspections;
                });
                await NavigationService.PushAsync(nextPage, false);

                IsLoading = false;
            }
        });

        /// <summary>
        /// Acts only when a prevention alert exists. A scrutineer with an expired CVI is sent to a
        /// new CVI first, other roles get driver messages, and the remaining scrutineer cases
        /// handle a failed or missing CVI.
        /// </summary>
        public ICommand RedLightCommand => new AsyncRelayCommand(async () =>
        {
            // Already loading
            if (IsLoading)
            {
                return;
            }

            // Nothing to see here
            if (!Vehicle.HasPreventionAlert)
            {
                return;
            }

            // Expired Cvi
            if (SpeedwayUserRole == SpeedwayRole.ScrutineerOrInspector && Vehicle.HasExpiredCvi)
            {
                // Tell the user something is wrong
                await DialogService.AlertAsync("Expired CVI", "A new CVI needs to be completed");

                // New mode starts a blank CVI for the vehicle.
                ContentPage cviPage = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                {
                    pm.Vehicle = Vehicle;
                    pm.LoadMode = VehicleCviPageModel.LoadModeType.New;
                });
                await NavigationService.PushAsync(cviPage, false);
            }
            // Driver
            else if (SpeedwayUserRole != SpeedwayRole.ScrutineerOrInspector)
            {
                // Cvi failed
                if (Vehicle.HasFailedCvi)
                {
                    // For non-scrutineers the failed, missing and expired checks are separate ifs,
                    // so a vehicle flagged both failed and expired gets the failed CVI page and
                    // then the expired alert.
                    await DialogService.AlertAsync("Failed CVI", "Outstanding CVI items logged, please remedy and present for reinspection");

                    ContentPage nextPage = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                    {
                        // The failed CVI is opened by its own id in Driver mode, so the driver
                        // works from that existing record rather than a new one.
                        pm.FormResponseId = Vehicle.FailedCvi.Id;
                        pm.Vehicle = Vehicle;
                        pm.LoadMode = VehicleCviPageModel.LoadModeType.Driver;
                    });
                    await NavigationService.PushAsync(nextPage, false);
                }
                // No Cvi
                if (Vehicle.HasNoCvi)
                {
                    // Tell the user something is wrong
                    await DialogService.AlertAsync("No CVI", "No active CVI, present vehicle for CVI");
                }

                // Expired cvi
                if (Vehicle.HasExpiredCvi)
                {
                    // Tell the user something is wrong
                    await DialogService.AlertAsync("Expired CVI", "A new CVI needs to be completed");
                }
            }
            // scrutineer
            else
            {
                // An expired CVI for a scrutineer was already taken by the first branch, so only
                // failed and then missing are checked here, and a failed CVI takes precedence.
                IsLoading = true;

                // Cvi failed
                if (Vehicle.HasFailedCvi)
                {
                    // Tell the user something is wrong
                    await DialogService.AlertAsync("Failed CVI", "The previous CVI failed inspection, a reinspection of failed inspection points is required");

                    // Finish them
                    ContentPage cviPage = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                    {
                        pm.Vehicle = Vehicle;
                        // Edit mode reopens the failed CVI so the failed inspection points can be
                        // reinspected.
                        pm.LoadMode = VehicleCviPageModel.LoadModeType.Edit;
                    });
                    await NavigationService.PushAsync(cviPage, false);
                }
                // No Cvi
                else if (Vehicle.HasNoCvi)
                {
                    // Tell the user something is wrong
                    await DialogService.AlertAsync("No CVI", "A new CVI needs to be completed");

                    ContentPage cviPage = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                    {
                        pm.Vehicle = Vehicle;
                        pm.LoadMode = VehicleCviPageModel.LoadModeType.New;
                    });
                    await NavigationService.PushAsync(cviPage, false);
                }

                IsLoading = false;
            }
        });

        /// <summary>
        /// "Cancel" is passed as the cancel button, so dismissing the sheet returns that caption;
        /// it then matches the "cancel" case below.
        /// </summary>
        public ICommand MenuCommand => new AsyncRelayCommand(async () =>
        {
            // Show
            string choice = await DialogService.ActionSheetAsync("Menu", "Cancel", null, MenuOptions.ToArray());

            // Load
            MenuItemSelected.Execute(choice);
        });
        public ICommand MenuItemSelected => new AsyncRelayCommand<string>(async choice =>
        {
            // Page to load
            ContentPage page;

            // Lowercasing lets display captions such as "Update VIN Tag" match "update vin tag".
            // Every caption OnAppearing builds for any role has a case here; any other text
            // reaches the default alert.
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

                case "search engine":
                    page = PageFactory.ResolvePageForModel<EngineSealsPageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                    });
                    break;

                case "update vin tag":
                    // The VIN update and the race number update use the same page model; the flag
                    // set on it selects which update it performs.
                    page = PageFactory.ResolvePageForModel<VehicleUpdatePageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                        vm.IsUpdateVin = true;
                    });
                    break;

                case "update race number and/or photo":
                    page = PageFactory.ResolvePageForModel<VehicleUpdatePageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                        vm.IsUpdateRaceNumber = true;
                    });
                    break;

                case "conduct cvi":
                    page = PageFactory.ResolvePageForModel<VehicleCviPageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                        vm.LoadMode = VehicleCviPageModel.LoadModeType.New;
                    });
                    break;

                case "log weight":
                    page = PageFactory.ResolvePageForModel<VehicleWeightCheckPageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                    });
                    break;

                case "log an issue":
                    page = PageFactory.ResolvePageForModel<VehicleLogIssuePageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                    });
                    break;

                case "vehicle/component impound form":
                    page = PageFactory.ResolvePageForModel<VehicleImpoundPageModel>(vm =>
                    {
                        vm.Vehicle = Vehicle;
                    });
                    break;

                // Logout returns without pushing a page.
                case "logout":
                    await LogoutAsync();
                    return;

                default:
                    await DialogService.AlertAsync("Dev Error", $"Unable to locate model for selected choice '{choice}'");
                    return;
            };

            // Only cases that assigned page reach this push; cancel, logout and default all return
            // earlier.
            await NavigationService.PushAsync(page, false);
        });

        /// <summary>
        /// Holds the damage items that require a fix ticket and have no reinspection result yet, as
        /// filtered in OnAppearing; it feeds HasReinspection and the damage summary page.
        /// </summary>
        private VehicleDamageResponse.Item[] _lastDamageInspections;
        public VehicleDamageResponse.Item[] LastDamageInspections
        {
            get => _lastDamageInspections;
            set
            {
                if (Equals(_lastDamageInspections, value)) return;

                _lastDamageInspections = value;

                // The derived yellow light properties depend on this array, so they are
                // re-notified along with it.
                OnPropertyChanged(nameof(HasReinspection));
                OnPropertyChanged(nameof(IsYellowOn));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// AssetId is the key for the vehicle, damage and tech request form API calls, so it must
        /// be set before the page appears.
        /// </summary>
        private int _assetId;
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
        /// HasModel, HasYear and HasMake are set in OnAppearing from the loaded vehicle each time
        /// it reloads.
        /// </summary>
        private bool _hasModel;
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

        private bool _hasYear;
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

        private bool _hasMake;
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

        #endregion Observable Properties

        /// <summary>
        /// Reloads the vehicle and damage list on every appearance unless the one-shot skip flag is
        /// set. The menu is built only after the first successful load, and the popup message is
        /// shown at most once per instance.
        /// </summary>
        public override void OnAppearing()
        {
            // The skip flag is cleared as it is consumed, so only one appearance is skipped.
            if (OnAppearingNotRequired)
            {
                OnAppearingNotRequired = false;
                return;
            }

            ErrorWrapper(async () =>
            {
                // Menu Items
                List<string> menuOptions = [];

                IsLoading = true;

                try
                {
                    // Vehicle 
                    Vehicle = await SpeedwayApiClient.GetVehicleDetail(AssetId);
                    // Barcode mirrors the VIN of the freshly loaded vehicle.
                    Barcode = Vehicle.Vin;

                    // Copy
                    HasMake = Vehicle.Make.HasValue();
                    HasModel = Vehicle.Model.HasValue();
                    // A year of 0 or less counts as missing.
                    HasYear = Vehicle.Year > 0;

                    // Get last damage inspections
                    VehicleDamageResponse vehicleDamageResponse = await SpeedwayApiClient.VehicleDamageAsync(AssetId);
                    // Keeps items that require a fix ticket and have a null ReinspectionCompliant.
                    // For example, an item with compliant true or false is dropped, and so is an
                    // item with no ticket; the spread copies the survivors into a new array.
                    LastDamageInspections = [.. vehicleDamageResponse.Where(x => x.FixItTicketRequired && !x.ReinspectionCompliant.HasValue)];
                }
                catch (Exception e)
                {
                    // On failure the message is toasted and the page popped, returning before the
                    // menu and popup steps.
                    DialogService.Toast(e.Message);
                    await NavigationService.PopAsync();
                    return;
                }

                // After the first successful load, later appearances stop here, so they only
                // refresh the vehicle data and damage list.
                if (_hasLoaded) return;

                _hasLoaded = true;

                // Driving standards officials and scrutineers get their own menus; every other
                // role gets only history and logout.
                if (SpeedwayUserRole == SpeedwayRole.DrivingStandardsOfficial)
                {
                    menuOptions.AddRange(
                    [
                        "Vehicle History",
                        "Update Race Number and/or Photo",
                        "Update VIN Tag",
                        "Vehicle/Component Impound Form",
                        "Logout",
                    ]);
                }
                else if (SpeedwayUserRole == SpeedwayRole.ScrutineerOrInspector)
                {
                    menuOptions.AddRange(
                    [
                        "Log an Issue",
                        "Log Weight",
                        "Search Engine",
                        "Vehicle History",
                        "Conduct CVI",
                        "Update Race Number and/or Photo",
                        "Update VIN Tag",
                        "Logout",
                    ]);
                }
                else
                {
                    menuOptions.AddRange(
                    [
                        "Vehicle History",
                        "Logout",
                    ]);
                }

                IsLoading = false;

                // Set tabs
                MenuOptions = menuOptions;

                // Popup message
                if (!_popupMessageShown && Vehicle.PopupMessage.HasValue())
                {
                    // _popupMessageShown is set only after the alert is dismissed, so the message
                    // shows once per page model instance.
                    await DialogService.AlertAsync(null, Vehicle.PopupMessage);
                    _popupMessageShown = true;
                }
            });
        }

        /// <summary>
        /// Neither flag is reset anywhere here, so their one-time effects last for the page model's
        /// lifetime.
        /// </summary>
        private bool _popupMessageShown;
        private bool _hasLoaded;

        private bool _onAppearingNotRequired;
        /// <summary>
        /// A one-shot switch that commands set just before navigating away when the return trip
        /// should not reload; OnAppearing clears it.
        /// </summary>
        public bool OnAppearingNotRequired
        {
            get => _onAppearingNotRequired;
            set
            {
                if (_onAppearingNotRequired == value) return;

                _onAppearingNotRequired = value;

                OnPropertyChanged();
            }
        }

        #region Barcode

        private string _barcode;
        public string Barcode
        {
            get => _barcode;
            set
            {
                // The comparison is ordinal, so a change in case alone still counts as a new
                // barcode.
                if (string.Equals(_barcode, value, StringComparison.Ordinal))
                    return;

                _barcode = value;
                OnPropertyChanged();
            }
        }

        #endregion Barcode
    }
}
