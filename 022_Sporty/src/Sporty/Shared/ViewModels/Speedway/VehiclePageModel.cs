/*
 * View model for a vehicle's dashboard, whose behaviour depends on the user's speedway role.
 * OnAppearing loads the vehicle and its damage records by AssetId, derives the make, model and
 * year flags and the open reinspections, builds a role-specific menu, and shows the vehicle's
 * popup message once. The sign-in, yellow light and red light commands check the vehicle's alert
 * and CVI state and the role before opening the tech request, scrutineering, damage summary or CVI
 * pages. The menu command maps the chosen option's text to a page, so its cases must match the
 * labels built in OnAppearing. IsLoading serves as a shared guard against re-entering the
 * commands.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using GarmeRen.Speedway.Enums;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Sporty.Api.Speedway.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.ViewModels.Speedway.Base;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class VehiclePageModel : VehicleBasePageModel
    {
        /// <summary>
        /// Compared against SpeedwayRole values by every command and by the menu building, so it
        /// decides both the options offered and what each light does.
        /// </summary>
        private SpeedwayRole _speedwayUserRole;

        public SpeedwayRole SpeedwayUserRole
        {
            get => _speedwayUserRole;
            set
            {
                if (_speedwayUserRole == value)
                {
                    return;
                }
                _speedwayUserRole = value;
                OnPropertyChanged(nameof(SpeedwayUserRole));
            }
        }
        /// <summary>
        /// Rebuilt on each appearance; MenuCommand matches the chosen entry against these labels
        /// after lowercasing.
        /// </summary>
        private List<string> _menuOptions;

        public List<string> MenuOptions
        {
            get => _menuOptions;
            set
            {
                if (Equals(_menuOptions, value))
                {
                    return;
                }

                _menuOptions = value;
                OnPropertyChanged(nameof(MenuOptions));
            }
        }

        /// <summary>
        /// Checks run in order: a load in progress, a vehicle already signed in today (toast), any
        /// amber or prevention alert (silent return), and a non-scrutineer role (toast). Only a
        /// scrutineer with a clear vehicle reaches the form fetch.
        /// </summary>
        public ICommand SignInCommand => new AsyncCommand(async () =>
        {
            if (IsLoading)
            {
                return;
            }

            if (Vehicle.ScrutineeringPassed)
            {
                DialogService.Toast("You have already signed in today");
                return;
            }

            if (Vehicle.HasAmberAlert || Vehicle.HasPreventionAlert)
            {
                return;
            }

            if (SpeedwayUserRole != SpeedwayRole.Scrutineer)
            {
                DialogService.Toast("Only Scrutineers can sign in a vehicle", true);
                return;
            }

            IsLoading = true;
            await ErrorWrapperAsync(async () =>
            {
                ContentPage page;

                var techRequestForm = await SpeedwayApiClient.GetFormAsync(AssetId, SuperFormGroup.SpeedwayTechRequest, true);

                // Questions are counted across every section of the tech request form; for
                // example, sections with 0 and 3 questions give 3, so the tech request page is
                // shown first. With no questions, the flow goes straight to the scrutineering
                // check.
                if (techRequestForm.SelectMany(x => x.Questions).Count() > 0)
                {
                    await DialogService.AlertAsync("Tech Request", "The Racing Federation requires some information. Please fill in the next page and then proceed to the scrutineering check.", "OK");

                    page = PageFactory.ResolvePageForModel<VehicleTechRequestPageModel>(pm =>
                    {
                        pm.Vehicle = Vehicle;
                        pm.FormResponse = techRequestForm;
                    });
                }
                else
                {
                    page = PageFactory.ResolvePageForModel<VehicleScrutineeringCheckPageModel>(pm =>
                    {
                        pm.Vehicle = Vehicle;
                    });
                }

                await NavigationService.PushAsync(page);

                IsLoading = false;
                // onappearing will load when we get back
            });
        });
        
        /// <summary>
        /// The yellow light is on for either an open reinspection or an amber alert.
        /// </summary>
        public bool IsYellowOn => HasReinspection || Vehicle.HasAmberAlert;

        /// <summary>
        /// A null or empty LastDamageInspections gives false.
        /// </summary>
        public bool HasReinspection => LastDamageInspections?.Any() == true;

        /// <summary>
        /// Without an open reinspection, the light comes from the amber alert, and the
        /// non-prevention issues are listed one per line as "- Title (Id)"; for example, Title
        /// Brakes with Id 12 gives "- Brakes (12)". With open reinspections, only driver managers,
        /// scrutineers and competition managers get the damage summary page; other roles get no
        /// response.
        /// </summary>
        public ICommand YellowLightCommand => new AsyncCommand(async () =>
        {
            if (IsLoading || !IsYellowOn)
            {
                return;
            }

            if (!HasReinspection)
            {
                var str = Vehicle.Issues.Where(x => !x.IsPrevention).Select(x => string.Format("- {0} ({1})", x.Title, x.Id)).ToArray();
                await DialogService.AlertAsync("Issues", string.Join("\r\n", str), "OK");
                return;
            }

            if (SpeedwayUserRole == SpeedwayRole.DriverManager
                || SpeedwayUserRole == SpeedwayRole.Scrutineer
                || SpeedwayUserRole == SpeedwayRole.CompetitionManager)
            {
                IsLoading = true;
                var page = PageFactory.ResolvePageForModel<DamageSummaryPageModel>(pm =>
                {
                    pm.SpeedwayUserRole = SpeedwayUserRole;
                    pm.Vehicle = Vehicle;
                    pm.DamageInspections = LastDamageInspections;
                });

                await NavigationService.PushAsync(page);
                IsLoading = false;
            }
        });

        /// <summary>
        /// Acts only when the vehicle has a prevention alert. A scrutineer facing an expired CVI is
        /// sent to a new CVI first. Other roles get information only, apart from a failed CVI,
        /// which opens that failed response in Driver mode.
        /// </summary>
        public ICommand RedLightCommand => new AsyncCommand(async () =>
        {
            if (IsLoading)
            {
                return;
            }
            if (!Vehicle.HasPreventionAlert)
            {
                return;
            }

            if (SpeedwayUserRole == SpeedwayRole.Scrutineer && Vehicle.HasExpiredCvi)
            {
                await DialogService.AlertAsync("Expired CVI", "A new CVI needs to be completed", "OK");

                var page = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                {
                    pm.Vehicle = Vehicle;
                    pm.LoadMode = VehicleCviPageModel.LoadModeType.New;
                });

                await NavigationService.PushAsync(page);
                return;
            }

            if (SpeedwayUserRole != SpeedwayRole.Scrutineer)
            {
                // These checks are independent, so a vehicle matching more than one condition
                // shows each alert in turn.
                if (Vehicle.HasFailedCvi)
                {
                    await DialogService.AlertAsync("Failed CVI", "Outstanding CVI items logged, please remedy and present for reinspection", "OK");

                    var page = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                    {
                        pm.FormResponseId = Vehicle.FailedCvi.Id;
                        pm.Vehicle = Vehicle;
                        pm.LoadMode = VehicleCviPageModel.LoadModeType.Driver;
                    });
                    await NavigationService.PushAsync(page);
                }

                if (Vehicle.HasNoCvi)
                {
                    await DialogService.AlertAsync("No CVI", "No active CVI, present vehicle for CVI", "OK");
                }

                if (Vehicle.HasExpiredCvi)
                {
                    await DialogService.AlertAsync("Expired CVI", "A new CVI needs to be completed", "OK");
                }

                return;
            }

            IsLoading = true;
            // For scrutineers, a failed CVI opens in Edit mode for reinspection before the no-CVI
            // case is considered; if neither applies, the command only toggles IsLoading.
            if (Vehicle.HasFailedCvi)
            {
                await DialogService.AlertAsync("Failed CVI", "The previous CVI failed inspection, a reinspection of failed inspection points is required", "OK");

                var page = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                {
                    pm.Vehicle = Vehicle;
                    pm.LoadMode = VehicleCviPageModel.LoadModeType.Edit;
                });
                await NavigationService.PushAsync(page);
            }
            else if (Vehicle.HasNoCvi)
            {
                await DialogService.AlertAsync("No CVI", "A new CVI needs to be completed", "OK");

                var page = PageFactory.ResolvePageForModel<VehicleCviPageModel>(pm =>
                {
                    pm.Vehicle = Vehicle;
                    pm.LoadMode = VehicleCviPageModel.LoadModeType.New;
                });
                await NavigationService.PushAsync(page);
            }
            IsLoading = false;
        });

        public ICommand MenuCommand => new AsyncCommand(async () =>
        {
            ContentPage page;

            // The cancel button's text is "Cancel" and there is no destructive button, so
            // cancelling returns the text matched by the "cancel" case.
            var action = await DialogService.ActionSheetAsync("Menu", "Cancel", null, MenuOptions.ToArray());

            // Lowercasing lets the title-case labels from OnAppearing match these lowercase cases;
            // for example, "Log an Issue" becomes "log an issue".
            switch (action.ToLower())
            {
                case "cancel":
                    return;

                case "vehicle history":
                    page = PageFactory.ResolvePageForModel<VehicleLogBookPageModel>(vm => vm.Vehicle = Vehicle);
                    break;

                case "update vin tag":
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
                    page = PageFactory.ResolvePageForModel<VehicleWeightCheckPageModel>(vm => vm.Vehicle = Vehicle);
                    break;

                case "log an issue":
                    page = PageFactory.ResolvePageForModel<VehicleLogIssuePageModel>(vm => vm.Vehicle = Vehicle);
                    break;

                case "vehicle/component impound form":
                    page = PageFactory.ResolvePageForModel<VehicleImpoundPageModel>(vm => vm.Vehicle = Vehicle);
                    break;

                // Logout navigates nowhere, so it returns before the shared push below.
                case "logout":
                    await LogoutAsync();
                    return;

                // Any label without a matching case lands here and shows an alert instead of
                // navigating.
                default:
                    await DialogService.AlertAsync("Dev Error", $"Unable to locate model for selected choice '{action}'", "OK");
                    return;
            }

            await NavigationService.PushAsync(page);
        });

        /// <summary>
        /// Holds the damage records that still need reinspection, as filtered in OnAppearing.
        /// </summary>
        private VehicleDamageResponse.Item[] _lastDamageInspections;

        public VehicleDamageResponse.Item[] LastDamageInspections
        {
            get => _lastDamageInspections;
            set
            {
                // HasReinspection and IsYellowOn are computed from this array, so the setter
                // notifies them too.
                if (Equals(_lastDamageInspections, value))
                {
                    return;
                }

                _lastDamageInspections = value;
                OnPropertyChanged(nameof(HasReinspection));
                OnPropertyChanged(nameof(IsYellowOn));
                OnPropertyChanged(nameof(LastDamageInspections));
            }
        }

        /// <summary>
        /// The id that OnAppearing and SignInCommand pass to the API to fetch this vehicle's data.
        /// </summary>
        private int _assetId;

        public int AssetId
        {
            get => _assetId;
            set
            {
                if (_assetId == value)
                {
                    return;
                }

                _assetId = value;
                OnPropertyChanged(nameof(AssetId));
            }
        }
        /// <summary>
        /// This flag and the two below are recomputed from the loaded vehicle on each appearance;
        /// the year counts only when it is greater than zero.
        /// </summary>
        private bool _hasModel;

        public bool HasModel
        {
            get => _hasModel;
            set
            {
                if (_hasModel == value)
                {
                    return;
                }

                _hasModel = value;
                OnPropertyChanged(nameof(HasModel));
            }
        }
        private bool _hasYear;

        public bool HasYear
        {
            get => _hasYear;
            set
            {
                if (_hasYear == value)
                {
                    return;
                }

                _hasYear = value;
                OnPropertyChanged(nameof(HasYear));
            }
        }
        private bool _hasMake;

        public bool HasMake
        {
            get => _hasMake;
            set
            {
                if (_hasMake == value)
                {
                    return;
                }

                _hasMake = value;
                OnPropertyChanged(nameof(HasMake));
            }
        }
        /// <summary>
        /// An instance field, so the vehicle's popup message is shown at most once for this page
        /// model even though OnAppearing runs on every return.
        /// </summary>
        private bool _popupMessageShown;

        public override void OnAppearing()
        {
            ErrorWrapper(async () =>
            {
                // A fresh empty list on each appearance keeps menu entries from stacking up over
                // repeated visits.
                MenuOptions = new List<string>();

                IsLoading = true;

                try
                {
                    Vehicle = await SpeedwayApiClient.GetVehicleDetail(AssetId);

                    HasMake = Vehicle.Make.HasValue();
                    HasModel = Vehicle.Model.HasValue();
                    HasYear = Vehicle.Year > 0;

                    var damageResponses = await SpeedwayApiClient.VehicleDamageAsync(AssetId);

                    // A record counts as open when a fix-it ticket is required and
                    // ReinspectionCompliant has no value yet. For example, of the records
                    // {required, null}, {required, true} and {not required, null}, only the first
                    // is kept.
                    LastDamageInspections = damageResponses
                        .Where(x => x.FixItTicketRequired && !x.ReinspectionCompliant.HasValue)
                        .ToArray();
                }
                catch (System.Exception ex)
                {
                    // Any failure while loading shows its message and leaves the page, and the
                    // return skips the menu and popup steps.
                    DialogService.Toast(ex.Message, true);
                    await NavigationService.PopAsync();
                    return;
                }

                // Driver managers get five entries, scrutineers get seven, and every other role
                // gets only history and logout; each label needs a matching case in MenuCommand.
                if (SpeedwayUserRole == SpeedwayRole.DriverManager)
                {
                    MenuOptions.AddRange(new List<string>
                    {
                        "Vehicle History",
                        "Update Race Number and/or Photo",
                        "Update VIN Tag",
                        "Vehicle/Component Impound Form",
                        "Logout"
                    });
                }
                else if (SpeedwayUserRole == SpeedwayRole.Scrutineer)
                {
                    MenuOptions.AddRange(new List<string>
                        {
                            "Log an Issue",
                            "Log Weight",
                            "Vehicle History",
                            "Conduct CVI",
                            "Update Race Number and/or Photo",
                            "Update VIN Tag",
                            "Logout"
                        });
                }
                else
                {
                    MenuOptions.AddRange(new List<string>
                        {
                            "Vehicle History",
                            "Logout"
                        });
                }

                // Loading is cleared before the popup, so the indicator is off while the alert is
                // showing.
                IsLoading = false;

                if (!_popupMessageShown && Vehicle.PopupMessage.HasValue())
                {
                    await DialogService.AlertAsync(null, Vehicle.PopupMessage, "OK");
                    _popupMessageShown = true;
                }
            });
        }
    }
}
