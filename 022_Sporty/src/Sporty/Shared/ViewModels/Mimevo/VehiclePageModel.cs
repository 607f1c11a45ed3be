/*
 * Drives a vehicle detail screen for event officials. It loads a vehicle and its outstanding
 * damage from IMimevoVehicleService, derives red, yellow and green status lights from them, and
 * exposes commands that act on those lights. OnAppearing builds the role-dependent menu labels and
 * then calls LoadVehicleDetails, which sets Vehicle, Barcode, IsLoaded and LastDamageInspections.
 * The setters of those last two raise change notifications for every light that depends on them.
 * Signing in either opens a safety audit page or records a no-audit action that is counted per
 * day, and MenuCommand matches the chosen label in lower case to the page it pushes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;
using Sporty.Shared.Controls;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.ViewModels.Mimevo.Base;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    /// <summary>
    /// Page model for a single vehicle; AssetId and the inherited SelectedEvent must be set before
    /// OnAppearing runs, because loading uses both of them.
    /// </summary>
    public class VehiclePageModel : VehicleBasePageModel
    {
        /// <summary>
        /// Remote calls for vehicle detail, outstanding damage and the no-audit sign-in action.
        /// </summary>
        private readonly IMimevoVehicleService _vehicleService;
        /// <summary>
        /// Gives access to the per-day safety audit counter read by the sign-in command.
        /// </summary>
        private readonly Dal.IUnitOfWork _unitOfWork;

        public VehiclePageModel(IMimevoVehicleService vehicleService, Dal.IUnitOfWork unitOfWork)
        {
            _vehicleService = vehicleService;
            _unitOfWork = unitOfWork;
        }

        private HashSet<string> _menuOptions;

        /// <summary>
        /// Menu labels shown by MenuCommand, rebuilt on each OnAppearing. Labels are added after
        /// the set is assigned, so those additions raise no change notification; the command reads
        /// the set only when it runs. Being a set, a label added by two roles appears once.
        /// </summary>
        public HashSet<string> MenuOptions
        {
            get { return _menuOptions; }
            set
            {
                // Equals here is reference equality, so assigning a new empty set still notifies.
                if (Equals(_menuOptions, value)) return;

                _menuOptions = value;
                OnPropertyChanged(nameof(MenuOptions));
            }
        }

        /// <summary>
        /// The getter builds a new command on every read. The guards run in order: busy, light not
        /// green, not an Official, no event, already signed in, and finally a registration role
        /// other than steward or safety audit. The role check returns silently, while the event and
        /// signed-in cases show a toast.
        /// </summary>
        public ICommand SignInCommand
        {
            get
            {
                return new AsyncCommand(async () =>
                {
                    if (IsLoading) return;
                    if (!IsGreenOn) return;
                    if (AccessingAs != MimevoRole.Official) return;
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

                    // Either SchoolOfMotorsportSteward or SafetyAudit is enough to continue.
                    if (!CurrentUser.RegistrationRole.HasFlag(RegistrationRole.SchoolOfMotorsportSteward) && !CurrentUser.RegistrationRole.HasFlag(RegistrationRole.SafetyAudit))
                    {
                        return;
                    }

                    IsLoading = true;

                    await ErrorWrapperAsync(async () =>
                    {
                        //Determine if safety audit is needed.
                        var safetyAuditCount = _unitOfWork.SafetyAuditCountStore.ForToday();
                        // An audit is forced when the vehicle demands one or when today's no-audit
                        // count has reached 9. With NoTotal at 9 the prompt is skipped; at 8 the
                        // official is asked.
                        var mustDoSafetyAudit = Vehicle.SafetyAuditRequired || safetyAuditCount.NoTotal >= 9;

                        // The popup is shown only when the vehicle itself requires the audit, not
                        // when the daily count forces it.
                        if (Vehicle.SafetyAuditRequired && Vehicle.PopupMessage.HasValue())
                        {
                            await DialogService.AlertAsync(null, Vehicle.PopupMessage, "OK");
                        }

                        if (!mustDoSafetyAudit)
                        {
                            // Three outcomes are possible: "Cancel" ends the flow, "Yes" opens the
                            // audit, and "Safety Audit Not Required" falls through to recording
                            // the no-audit action.
                            var result = await DialogService.ActionSheetAsync("Would you like to perform a safety audit on this vehicle", "Cancel", null, "Yes", "Safety Audit Not Required");
                            if (result == "Cancel")
                            {
                                IsLoading = false;
                                return;
                            }
                            mustDoSafetyAudit = result == "Yes";
                        }

                        if (mustDoSafetyAudit)
                        {
                            // The audit page gets the current event and vehicle, so it works on
                            // the same vehicle this page loaded.
                            var page = PageFactory.ResolvePageForModel<VehicleSafetyAuditPageModel>(pm =>
                            {
                                pm.SelectedEvent = SelectedEvent;
                                pm.Vehicle = Vehicle;
                            });
                            await NavigationService.PushAsync(page);
                        }
                        else
                        {
                            // The no-audit action is sent first and counted only afterwards, so a
                            // failed call leaves today's count unchanged. The incremented count
                            // then feeds the threshold of 9 checked above on the next sign-in.
                            await _vehicleService.SafetyAuditNotRequired(Vehicle.AssetId, SelectedEvent.Id);
                            var noSafetyAuditActionTodaysCount = Dal.Stores.GenericStore<SafetyAuditCountStore, SafetyAuditCount>.Current.ForToday();
                            noSafetyAuditActionTodaysCount.NoTotal = noSafetyAuditActionTodaysCount.NoTotal + 1;
                            Dal.Stores.GenericStore<SafetyAuditCountStore, SafetyAuditCount>.Current.Update(noSafetyAuditActionTodaysCount);
                            // The reload fetches fresh detail so that Vehicle.IsSignedIn and the
                            // lights reflect the new state; it manages IsLoading on its own.
                            LoadVehicleDetails(); //Reload vehicle information
                        }

                        IsLoading = false;
                    });
                });
            }
        }

        private string _barcode;

        /// <summary>
        /// Set by LoadVehicleDetails as the asset id and event id joined by a comma; for example,
        /// asset 1234 at event 56 gives "1234,56".
        /// </summary>
        public string Barcode
        {
            get { return _barcode; }
            set
            {
                if (string.Equals(_barcode, value, StringComparison.Ordinal)) return;

                _barcode = value;
                OnPropertyChanged(nameof(Barcode));
            }
        }

        /// <summary>
        /// Yellow means the vehicle has outstanding damage inspections or carries an amber alert.
        /// IsLoaded is checked first, so Vehicle is not read before it has been loaded.
        /// </summary>
        public bool IsYellowOn => IsLoaded && (HasReinspection || Vehicle.HasAmberAlert);

        public string AmberAlertIcon
        {
            get
            {
                // The vehicle's own amber icon takes precedence over the reinspection icon when
                // both apply.
                if (Vehicle?.HasAmberAlert == true) return Vehicle.AmberAlertIcon;
                if (HasReinspection) return "\uF12A"; //FontAwesome info icon
                return null;
            }
        }

        /// <summary>
        /// Red depends only on the vehicle's prevention alert and, like yellow, only once it has
        /// loaded.
        /// </summary>
        public bool IsRedOn => IsLoaded && Vehicle.HasPreventionAlert;

        /// <summary>
        /// Green is the fallback when nothing is raised: loaded with neither red nor yellow on. For
        /// example, a loaded vehicle with no damage, no amber alert and no prevention alert is
        /// green.
        /// </summary>
        public bool IsGreenOn => IsLoaded && !IsRedOn && !IsYellowOn;

        /// <summary>
        /// Also checks that Vehicle is not null, because IsSignedIn is read from it.
        /// </summary>
        public bool IsGreenOnAndNotSignedIn => IsGreenOn && Vehicle != null && !Vehicle.IsSignedIn;

        /// <summary>
        /// True only when the outstanding damage array is non-null and non-empty; a null array
        /// before loading counts as no reinspection.
        /// </summary>
        public bool HasReinspection
        {
            get
            {
                if (LastDamageInspections == null) return false;
                return LastDamageInspections.Any();
            }
        }

        /// <summary>
        /// Yellow has two causes. Without a reinspection the cause is an amber alert, and the
        /// command only lists the vehicle's issues. With a reinspection, Officials and Senior
        /// Officials are taken to the damage summary.
        /// </summary>
        public ICommand YellowLightCommand
        {
            get
            {
                return new AsyncCommand(async () =>
                {
                    if (IsLoading || !IsYellowOn) return;

                    if (!HasReinspection)
                    {
                        // Prevention issues are left out because they drive the red light. Each
                        // remaining issue becomes a line such as "- Brakes (7)", and the lines are
                        // joined with CRLF.
                        var items =
                            Vehicle.Issues.Where(x => !x.IsPrevention)
                                .Select(x => $"- {x.Title} ({x.Id})")
                                .ToArray();

                        await DialogService.AlertAsync("Issue found that can't be resovled.",
                            string.Join("\r\n", items), "OK");
                        return;
                    }

                    // Other roles get no response when a reinspection exists.
                    if (AccessingAs == MimevoRole.Official || AccessingAs == MimevoRole.SeniorOfficial)
                    {
                        IsLoading = true;

                        var page = PageFactory.ResolvePageForModel<DamageSummaryPageModel>(pm =>
                        {
                            pm.SelectedEvent = SelectedEvent;
                            pm.AccessingAs = AccessingAs;
                            pm.Vehicle = Vehicle;
                            // Hands over the same array that produced the yellow light, so the
                            // summary shows the damage that raised it.
                            pm.DamageInspections = LastDamageInspections;
                        });
                        await NavigationService.PushAsync(page);

                        IsLoading = false;
                    }
                });
            }
        }

        /// <summary>
        /// Shows the same fixed message whenever it runs; it does not check IsRedOn or IsLoading.
        /// </summary>
        public ICommand RedLightCommand
        {
            get
            {
                return new AsyncCommand(async () =>
                {
                    await DialogService.AlertAsync(null,
                        "This vehicle has a pending Safety Structure Application. A Safety Structure Inspection maybe required after this the Racing Federation will review your application. Once approved this vehicle can be used at events.", "OK");
                    return;
                });
            }
        }

        public ICommand MenuCommand
        {
            get
            {
                return new AsyncCommand(async () =>
                {
                    var options = MenuOptions;
                    var result =
                        await DialogService.ActionSheetAsync("Menu", "Cancel", null, options.ToArray());

                    Page page;

                    // Labels in MenuOptions are title case, so matching is done on the lowercased
                    // choice; "Certificate Of Description Audit" matches "certificate of
                    // description audit". The cancel button text is "Cancel", which lowercases to
                    // "cancel".
                    switch (result.ToLower())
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
                                vm.SelectedEvent = SelectedEvent;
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
                                vm.SelectedEvent = SelectedEvent;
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
                        case "log issue":
                            page = PageFactory.ResolvePageForModel<VehicleLogIssuePageModel>(vm =>
                            {
                                vm.SelectedEvent = SelectedEvent;
                                vm.Vehicle = Vehicle;
                            });
                            break;
                        // Opens the same log-issue page as "log issue", so either label works.
                        case "log an issue":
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
                        // Logout returns before the shared push below, because it navigates away
                        // itself.
                        case "logout":
                            await LogoutAsync();
                            return;
                        // Any label without a case here gets an alert naming it, so adding a menu
                        // label requires adding a matching lowercase case.
                        default:
                            await DialogService.AlertAsync("Dev Error",
                                $"Unable to locate model for selected choice '{result}'", "OK");
                            return;
                    }

                    await NavigationService.PushAsync(page);
                });
            }
        }

        /// <summary>
        /// Outstanding damage from the last load. Its setter notifies every property derived from
        /// it, including the icon and the green lights, because those are computed on each read
        /// rather than stored.
        /// </summary>
        private VehicleDamageResponseItem[] _lastDamageInspections;

        public VehicleDamageResponseItem[] LastDamageInspections
        {
            get { return _lastDamageInspections; }
            set
            {
                if (Equals(_lastDamageInspections, value)) return;

                _lastDamageInspections = value;
                OnPropertyChanged(nameof(HasReinspection));
                OnPropertyChanged(nameof(IsYellowOn));
                OnPropertyChanged(nameof(IsGreenOn));
                OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
                OnPropertyChanged(nameof(AmberAlertIcon));
                OnPropertyChanged(nameof(LastDamageInspections));
            }
        }


        private int _assetId;

        /// <summary>
        /// Asset identifier passed to both VehicleDetail and OutstandingDamage; it must be set
        /// before the page appears.
        /// </summary>
        public int AssetId
        {
            get { return _assetId; }
            set
            {
                if (_assetId == value) return;

                _assetId = value;
                OnPropertyChanged(nameof(AssetId));
            }
        }


        private bool _hasModel;

        /// <summary>
        /// Set from the loaded vehicle so the view can hide an empty model field; the same applies
        /// to HasYear and HasMake below.
        /// </summary>
        public bool HasModel
        {
            get { return _hasModel; }
            set
            {
                if (_hasModel == value) return;

                _hasModel = value;
                OnPropertyChanged(nameof(HasModel));
            }
        }


        private bool _hasYear;

        /// <summary>
        /// True only for a year above zero, so a zero year counts as absent.
        /// </summary>
        public bool HasYear
        {
            get { return _hasYear; }
            set
            {
                if (_hasYear == value) return;

                _hasYear = value;
                OnPropertyChanged(nameof(HasYear));
            }
        }


        private bool _hasMake;

        public bool HasMake
        {
            get { return _hasMake; }
            set
            {
                if (_hasMake == value) return;

                _hasMake = value;
                OnPropertyChanged(nameof(HasMake));
            }
        }


        /// <summary>
        /// Fetches the vehicle for AssetId and the selected event, then its outstanding damage.
        /// Vehicle is assigned before IsLoaded becomes true, so the lights that IsLoaded notifies
        /// can safely read it. Any exception shows a toast and pops this page.
        /// </summary>
        private void LoadVehicleDetails()
        {
            ErrorWrapper(async () =>
            {
                IsLoading = true;

                // The argument here is false; the connectivity result is not used to skip the
                // fetch.
                await IsOfflineOrHasPoorConnectionAsync(false);

                try
                {
                    Vehicle = await _vehicleService.VehicleDetail(AssetId, SelectedEvent.Id);

                    Barcode = $"{Vehicle.AssetId.ToString()},{SelectedEvent.Id}";
                    // IsLoaded is set before the damage fetch, so the lights can update once from
                    // the vehicle alone and then again when the damage arrives.
                    IsLoaded = true;

                    HasMake = Vehicle.Make.HasValue();
                    HasModel = Vehicle.Model.HasValue();
                    HasYear = Vehicle.Year > 0;

                    // This setter re-raises the yellow and green notifications itself; the
                    // explicit calls below also cover red and the case where the array reference
                    // is unchanged.
                    LastDamageInspections = await _vehicleService.OutstandingDamage(AssetId);

                    OnPropertyChanged(nameof(IsYellowOn));
                    OnPropertyChanged(nameof(IsRedOn));
                    OnPropertyChanged(nameof(IsGreenOn));
                    OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
                }
                catch (Exception ex)
                {
                    DialogService.Toast(ex.Message, true);
                    // Leaves the screen when loading fails rather than showing a vehicle that
                    // never loaded.
                    await NavigationService.PopAsync(true);
                    return;
                }

                IsLoading = false;
            });
        }

        /// <summary>
        /// Runs on every appearance, so returning from a pushed page rebuilds the menu and reloads
        /// the vehicle.
        /// </summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            // A fresh set each time keeps labels from an earlier role or event from carrying over.
            this.MenuOptions = new HashSet<string>();

            // Only Officials get role-based options; every other role sees just the vehicle
            // history.
            if (AccessingAs == MimevoRole.Official)
            {
                // event selected
                if (SelectedEvent != null && SelectedEvent != MimevoEvent.NonEvent)
                {
                    // school of motorsport
                    if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.SchoolOfMotorsportSteward))
                    {
                        // With an event, stewards get event work such as technical inspection,
                        // logging issues and post-session inspection, on top of the vehicle-level
                        // items.
                        this.MenuOptions.Add("Technical Inspection");
                        this.MenuOptions.Add("Log Issue");
                        this.MenuOptions.Add("Post Session Inspection");
                        this.MenuOptions.Add("View Seals");
                        this.MenuOptions.Add("Authority Card Inspection");
                        this.MenuOptions.Add("Safety Structure Inspection");
                        this.MenuOptions.Add("Vehicle History");
                    }

                    // safety audit
                    if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.SafetyAudit))
                    {
                        // Safety auditors get the steward set plus "Update Vehicle" and
                        // "Certificate Of Description Audit"; shared labels collapse in the set.
                        this.MenuOptions.Add("Technical Inspection");
                        this.MenuOptions.Add("Log Issue");
                        this.MenuOptions.Add("Post Session Inspection");
                        this.MenuOptions.Add("View Seals");
                        this.MenuOptions.Add("Update Vehicle");
                        this.MenuOptions.Add("Authority Card Inspection");
                        this.MenuOptions.Add("Safety Structure Inspection");
                        this.MenuOptions.Add("Certificate Of Description Audit");
                        this.MenuOptions.Add("Vehicle History");
                    }

                    // Safety structure inspectors receive only the history entry.
                    if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.SafetyStructureInspector))
                    {
                        this.MenuOptions.Add("Vehicle History");
                    }
                }
                // non event
                else
                {
                    // school of motorsport
                    if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.SchoolOfMotorsportSteward))
                    {
                        // Without an event, the event-bound items (technical inspection, log issue
                        // and post-session inspection) are left out.
                        this.MenuOptions.Add("View Seals");
                        this.MenuOptions.Add("Authority Card Inspection");
                        this.MenuOptions.Add("Safety Structure Inspection");
                        this.MenuOptions.Add("Vehicle History");
                    }

                    // safety audit
                    if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.SafetyAudit))
                    {
                        this.MenuOptions.Add("View Seals");
                        this.MenuOptions.Add("Update Vehicle");
                        this.MenuOptions.Add("Authority Card Inspection");
                        this.MenuOptions.Add("Safety Structure Inspection");
                        this.MenuOptions.Add("Certificate Of Description Audit");
                        this.MenuOptions.Add("Vehicle History");
                    }

                    if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.SafetyStructureInspector))
                    {
                        this.MenuOptions.Add("Vehicle History");
                    }
                }
            }
            else
            {
                this.MenuOptions.Add("Vehicle History");
            }

            // Loading starts after the menu is built, so the menu is ready before any light
            // changes.
            LoadVehicleDetails();
        }

        private bool _isLoaded;

        /// <summary>
        /// The setter notifies every light because each one is false until the vehicle has loaded.
        /// </summary>
        public bool IsLoaded
        {
            get { return _isLoaded; }
            set
            {
                if (_isLoaded == value) return;

                _isLoaded = value;
                OnPropertyChanged(nameof(IsYellowOn));
                OnPropertyChanged(nameof(IsGreenOn));
                OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
                OnPropertyChanged(nameof(IsRedOn));
                OnPropertyChanged(nameof(IsLoaded));
            }
        }
    }
}
