/*
 * Shows one motorsport licence and the actions allowed on it. OnAppearing calls LoadLicence, which
 * fetches the licence for LicenceId, the current organisation form response id and the event id.
 * Assigning Licence then rebuilds the barcode JSON, the form response id list, the view type and
 * the alert lights. The menu is built only after a successful load, from the role and the user's
 * registration flags, and IsLoaded is then set. MenuCommand maps the chosen text to a page model
 * and pushes it, and NextLicenceCommand steps to the next form response id and reloads.
 */
using Newtonsoft.Json;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Enums;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Managers;
using Sporty.Shared.Models.Mimevo;
using Sporty.Shared.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class DriversLicencePageModel : MimevoBasePageModel
    {
        private readonly IMimevoLicenceService _mimevoLicenceService;
        private LicenceResponse _licence;
        private string _barcode;
        private int _licenceId;
        private HashSet<string> _menuOptions;
        private LicenceViewType _licenceView;
        /// <summary>
        /// Defaults to NonEvent so SelectedEvent.Id can be read when no event was passed in.
        /// </summary>
        private MimevoEvent _selectedEvent = MimevoEvent.NonEvent;
        private int _currentOrganisationFormResponseId;
        /// <summary>
        /// Starts empty so HasOtherLicencesTypes and FirstOrDefault work before any licence is
        /// loaded.
        /// </summary>
        private int[] _organisationFormResponseIds = Array.Empty<int>();
        private bool _isLoaded = false;

        /// <summary>
        /// Selects the layout; the Licence setter picks the value.
        /// </summary>
        public enum LicenceViewType
        {
            Driver,
            Official,
            Entrant,
            OneDay
        }

        public DriversLicencePageModel(IMimevoLicenceService mimevoLicenceService)
        {
            _mimevoLicenceService = mimevoLicenceService;
            CheckConnectionOnAppearing = true;
        }

        public string Barcode
        {
            get => _barcode;
            set
            {
                if (string.Equals(_barcode, value, StringComparison.Ordinal)) return;
                _barcode = value;
                OnPropertyChanged(nameof(Barcode));
            }
        }

        public int LicenceId
        {
            get => _licenceId;
            set
            {
                if (_licenceId == value) return;
                _licenceId = value;
                OnPropertyChanged(nameof(LicenceId));
            }
        }

        public HashSet<string> MenuOptions
        {
            get => _menuOptions;
            set
            {
                if (Equals(_menuOptions, value)) return;
                _menuOptions = value;
                OnPropertyChanged(nameof(MenuOptions));
            }
        }

        /// <summary>
        /// Shown for any non-driver licence, or for a driver with a trial exemption medical
        /// assessment; false before a licence is loaded.
        /// </summary>
        public bool ShowMedicalExpiryDate
        {
            get
            {
                if (Licence == null) return false;

                return !Licence.IsDriver || Licence.MedicalAssessmentType == MotorsportMedicalAssessment.TrialExemption;
            }
        }

        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value)) return;
                _licence = value;

                OnPropertyChanged(nameof(ShowMedicalExpiryDate));
                OnPropertyChanged(nameof(LicenceTypeText1));

                OnPropertyChanged(nameof(IsRedOn));
                OnPropertyChanged(nameof(IsYellowOn));
                OnPropertyChanged(nameof(IsGreenOn));
                OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));

                OnPropertyChanged(nameof(Licence));

                // The barcode uses CurrentOrganisationFormResponseId as it is at this moment, so
                // that id has to be set before the licence is assigned; LoadLicence does this
                // before fetching.
                Barcode = JsonConvert.SerializeObject(new LicenceBarcode
                {
                    LicenceId = value.Id,
                    OrganisationFormResponseId = CurrentOrganisationFormResponseId
                });

                // Replacing the ids also refreshes HasOtherLicencesTypes through that setter.
                OrganisationFormResponseIds = value.OrganisationFormResponseIds;

                // Checks run in the same order as LicenceTypeText1, so a one-day licence gets the
                // OneDay view whatever its LicenceType.
                if (Licence.IsOneDay)
                {
                    LicenceView = LicenceViewType.OneDay;
                }
                else if (Licence.LicenceType == MotorsportLicenceTypeEnum.Official)
                {
                    LicenceView = LicenceViewType.Official;
                }
                else if (Licence.LicenceType == MotorsportLicenceTypeEnum.Competition)
                {
                    LicenceView = LicenceViewType.Entrant;
                }
                else
                {
                    LicenceView = LicenceViewType.Driver;
                }
            }
        }

        public LicenceViewType LicenceView
        {
            get => _licenceView;
            set
            {
                if (_licenceView == value) return;
                _licenceView = value;
                OnPropertyChanged(nameof(LicenceView));
            }
        }

        public int[] OrganisationFormResponseIds
        {
            get => _organisationFormResponseIds;
            set
            {
                if (Equals(_organisationFormResponseIds, value)) return;
                _organisationFormResponseIds = value;
                OnPropertyChanged(nameof(HasOtherLicencesTypes));
                OnPropertyChanged(nameof(OrganisationFormResponseIds));
            }
        }

        public bool HasOtherLicencesTypes => OrganisationFormResponseIds.Length > 1;

        public ICommand SignInCommand => new AsyncCommand(async () =>
        {
            if (IsLoading) return;
            if (AccessingAs != MimevoRole.Inspector) return;
            // The alert check applies only when online: offline or on a poor connection, a licence
            // with an amber or prevention alert can still go on to sign-in.
            if (!await IsOfflineOrHasPoorConnectionAsync(false)
                && (Licence.HasAmberAlert || Licence.HasPreventionAlert)) return;

            // An already signed-in licence gets a toast and no page.
            if (Licence.IsSignedIn)
            {
                DialogService.Toast("You have already signed in today", false);
                return;
            }

            IsLoading = true;

            ContentPage page = PageFactory.ResolvePageForModel<SignInRaceMeetPageModel>(pm =>
            {
                pm.SelectedEvent = SelectedEvent;
                pm.Licence = Licence;
            });

            await NavigationService.PushAsync(page)
                .ConfigureAwait(false);

            IsLoading = false;
        });

        public ICommand ViewIssuesCommand => new AsyncCommand(async () =>
        {
            if (IsLoading) return;
            // With no outstanding issues the command does nothing.
            if (!Licence.Issues.Any()) return;

            IsLoading = true;
            ContentPage page = PageFactory.ResolvePageForModel<OutstandingIssuesPageModel>(pm =>
            {
                pm.SelectedEvent = SelectedEvent;
                pm.AccessingAs = AccessingAs;
                pm.Licence = Licence;
            });

            await NavigationService.PushAsync(page)
                .ConfigureAwait(false);

            IsLoading = false;
        });

        public string LicenceTypeText1
        {
            // The first match wins: day licence, official, competition, then the driver licence
            // type in lower case, then the enum name. Before a licence is loaded this returns
            // null.
            get
            {
                if (Licence?.IsOneDay ?? false) return "DAY LICENCE";
                if (Licence?.LicenceType == MotorsportLicenceTypeEnum.Official) return "OFFICIAL";
                if (Licence?.LicenceType == MotorsportLicenceTypeEnum.Competition) return "COMPETITION";
                if (!string.IsNullOrWhiteSpace(Licence?.DriverLicenceType)) return Licence.DriverLicenceType.ToLower();
                return Licence?.LicenceType.ToString();
            }
        }

        public ICommand MenuCommand => new AsyncCommand(async () =>
        {
            // The sheet lists the MenuOptions built in OnAppearing, and cancelling returns the
            // text "Cancel".
            var chosen = await DialogService.ActionSheetAsync("Menu", "Cancel", null, MenuOptions.ToArray())
                .ConfigureAwait(false);

            ContentPage page;
            // Lower-casing lets the title-case menu entries, such as "View History", match these
            // lower-case cases.
            switch (chosen.ToLower())
            {
                case "cancel":
                    return;

                case "view history":
                case "view meet history":
                    page = PageFactory.ResolvePageForModel<ViewMeetHistoryPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Licence = Licence;
                        vm.LicenceId = LicenceId;
                    });
                    break;

                case "issue infringement":
                    page = PageFactory.ResolvePageForModel<IssueInfringementPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Licence = Licence;
                    });
                    break;

                case "vehicles":
                    page = PageFactory.ResolvePageForModel<LicenceVehiclesPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Licence = Licence;
                        vm.AccessingAs = AccessingAs;
                    });
                    break;

                case "log inquiry":
                    // The current inquiry id for this licence and event is fetched before the page
                    // is built, so that page opens on it.
                    int currentInquiryId =
                        await _mimevoLicenceService.CurrentInquiryAsync(Licence.Id, SelectedEvent.Id)
                        .ConfigureAwait(false);

                    page = PageFactory.ResolvePageForModel<InquiryPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Licence = Licence;
                        vm.AccessingAs = AccessingAs;
                        vm.CurrentInquiryId = currentInquiryId;
                    });
                    break;

                case "protest":
                    // Same as the inquiry case, with the current protest id.
                    int currentProtestId =
                        await _mimevoLicenceService.CurrentProtestAsync(Licence.Id, SelectedEvent.Id)
                        .ConfigureAwait(false);

                    page = PageFactory.ResolvePageForModel<LodgeProtestPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Licence = Licence;
                        vm.AccessingAs = AccessingAs;
                        vm.CurrentProtestId = currentProtestId;
                    });
                    break;

                case "add check result":
                    page = PageFactory.ResolvePageForModel<AddCheckResultPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Licence = Licence;
                    });
                    break;

                case "report injury":
                    page = PageFactory.ResolvePageForModel<ReportInjuryPageModel>(vm =>
                    {
                        vm.SelectedEvent = SelectedEvent;
                        vm.Licence = Licence;
                    });
                    break;

                case "view observations":
                    page = PageFactory.ResolvePageForModel<ObservationsPageModel>(vm =>
                    {
                        vm.AccessingAs = AccessingAs;
                        vm.SelectedEvent = SelectedEvent;
                        vm.Licence = Licence;
                    });
                    break;
                
                case "log out":
                    // Logging out returns to the root page and pushes nothing.
                    await UserManager.LogoutAsync()
                        .ConfigureAwait(false);

                    await NavigationService.PopToRootAsync()
                        .ConfigureAwait(false);

                    return;

                default:
                    // Any menu text without a case here shows an alert and pushes nothing.
                    await DialogService.AlertAsync("Dev Error", 
                        $"Unable to locate model for selected choice '{chosen}'", "OK")
                            .ConfigureAwait(false);

                    return;
            }

            // Reached only from cases that assigned page and broke out of the switch.
            await NavigationService.PushAsync(page)
                .ConfigureAwait(false);
        });

        /// <summary>
        /// Red shows a prevention alert and yellow an amber alert; both can be on together, and all
        /// lights are off with no licence.
        /// </summary>
        public bool IsRedOn => Licence != null && Licence.HasPreventionAlert;

        public bool IsYellowOn => Licence != null && Licence.HasAmberAlert;

        /// <summary>
        /// Green only when neither alert is set.
        /// </summary>
        public bool IsGreenOn => Licence != null && !Licence.HasPreventionAlert && !Licence.HasAmberAlert;

        public bool IsGreenOnAndNotSignedIn => IsGreenOn && Licence != null && !Licence.IsSignedIn;

        public MimevoEvent SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                if (Equals(_selectedEvent, value)) return;
                _selectedEvent = value;
                OnPropertyChanged(nameof(SelectedEvent));
            }
        }

        public ICommand NextLicenceCommand => new AsyncCommand(async () =>
        {
            // Needs at least two form response ids to switch.
            if (!HasOtherLicencesTypes) return;

            // Steps forward and wraps. With ids [5, 8, 9] and current 9, ix is 2, and 3 >= 3
            // selects 5. If the current id is not in the list, ix is -1 and the first id is
            // chosen.
            int ix = Array.FindIndex(OrganisationFormResponseIds, t => t == CurrentOrganisationFormResponseId);
            if (ix + 1 >= OrganisationFormResponseIds.Length)
            {
                CurrentOrganisationFormResponseId = OrganisationFormResponseIds[0];
            }
            else
            {
                CurrentOrganisationFormResponseId = OrganisationFormResponseIds[ix + 1];
            }

            IsLoading = true;
            // IsLoading stays true during the pause; LoadLicence clears it in its finally block.
            await Task.Delay(1_000) // will provide a better loading experience
        .ConfigureAwait(false);

            await LoadLicence()
                .ConfigureAwait(false);
        });

        public int CurrentOrganisationFormResponseId
        {
            get => _currentOrganisationFormResponseId;
            set
            {
                if (_currentOrganisationFormResponseId == value) return;
                _currentOrganisationFormResponseId = value;
                OnPropertyChanged(nameof(CurrentOrganisationFormResponseId));
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            ErrorWrapper(async () =>
            {
                // A new set on each appearance keeps entries from piling up across visits. The set
                // also drops repeats: a user with both device flags gets "Add Check Result" once.
                MenuOptions = new HashSet<string>();
                IsLoading = true;

                // Stops building the menu when loading fails; the page stays unloaded.
                if (!await LoadLicence()
                .ConfigureAwait(false)) return;

                // An inspector with neither flag gets an empty menu; any other role gets Vehicles
                // and View History.
                if (AccessingAs == MimevoRole.Inspector)
                {
                    if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.DeviceScanner))
                    {
                        MenuOptions.Add("Add Check Result");
                        MenuOptions.Add("Report Injury");
                        MenuOptions.Add("Log Inquiry");
                    }

                    if (CurrentUser.RegistrationRole.HasFlag(RegistrationRole.DeviceOfficial))
                    {
                        MenuOptions.Add("Issue Infringement");
                        MenuOptions.Add("Add Check Result");
                        MenuOptions.Add("Report Injury");
                        MenuOptions.Add("View Observations");
                        MenuOptions.Add("Protest");
                        MenuOptions.Add("Log Inquiry");
                        MenuOptions.Add("View History");
                    }
                }
                else
                {
                    MenuOptions.Add("Vehicles");
                    MenuOptions.Add("View History");
                }

                // Reached only after LoadLicence returned true.
                IsLoading = false;
                IsLoaded = true;
            });
        }

        /// <summary>
        /// Returns false when loading failed: the page is closed after an error, and a parse
        /// failure leaves it unloaded.
        /// </summary>
        private async Task<bool> LoadLicence()
        {
            try
            {
                // 0 means no id is chosen yet; the first of the ids held at that time is used, or
                // 0 again if there are none.
                if (CurrentOrganisationFormResponseId == 0)
                {
                    CurrentOrganisationFormResponseId = OrganisationFormResponseIds.FirstOrDefault();
                }

                IsLoading = true;

                // The fetch uses LicenceId and SelectedEvent.Id, so both must be set before the
                // page appears.
                Licence =
                    await _mimevoLicenceService.LicenceAsync(LicenceId, CurrentOrganisationFormResponseId,
                        SelectedEvent.Id)
                    .ConfigureAwait(false);

                // Raised again here because the Licence setter returns early without notifying
                // when the new licence equals the old one.
                OnPropertyChanged(nameof(IsYellowOn));
                OnPropertyChanged(nameof(IsRedOn));
                OnPropertyChanged(nameof(IsGreenOn));
                OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
            }
            catch (Flurl.Http.FlurlParsingException)
            {
                return false;
            }
            catch (Exception ex)
            {
                // Other errors show a toast and pop the page, marshalled to the main thread
                // because this may run after ConfigureAwait(false).
                Device.BeginInvokeOnMainThread(() =>
                {
                    DialogService.Toast(ex.Message, true);
                    NavigationService.PopAsync();
                });
                return false;
            }
            finally
            {
                // IsLoading is cleared on every path, including both failure cases.
                IsLoading = false;
            }

            return true;
        }

        /// <summary>
        /// Only OnAppearing sets this, after a successful load and menu build.
        /// </summary>
        public bool IsLoaded
        {
            get => _isLoaded;
            private set
            {
                if (_isLoaded == value) return;
                _isLoaded = value;
                OnPropertyChanged(nameof(IsLoaded));
            }
        }
    }
}
