/*
 * Shows one motor-sport licence fetched by its id, works out display flags and text from it, and
 * builds a role-dependent action menu. `LicenceId` must be set before the page appears, because
 * `OnAppearing` loads `Licence` from the API using `_licenceId`. Setting `Licence` raises change
 * notifications for every property derived from it and copies its id into `Barcode`. The commands
 * guard on `IsLoading` and on licence state, then hand the same `Licence` and the user's role to
 * the next page model before pushing it. Choosing "Change Licence" saves the new active licence on
 * the user, then re-runs `OnAppearing` to reload.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Humanizer;
using Microsoft.Maui.Controls;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Response;
using GarmeRen;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.PriteDex;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.PriteDex;

public class DriversLicencePageModel : BasePageModel
{
    private readonly IPriteDexApiClient _priteDexApiClient;
    private readonly IUserManager _userManager;
    /// <summary>
    /// Captured once in the constructor; the "change licence" menu path edits this same object and
    /// persists it through `_userManager.Update`.
    /// </summary>
    public UserLoginDetails CurrentUser { get; }

    public DriversLicencePageModel(IPriteDexApiClient priteDexApiClient, IUserManager userManager)
    {
        _priteDexApiClient = priteDexApiClient;
        _userManager = userManager;
        CurrentUser = userManager.CurrentUser();
    }

    private PriteDexRole _priteDexUserRole;
    /// <summary>
    /// Set after the first successful licence load, so the driver "pending approval" alert in
    /// `OnAppearing` is shown at most once per page-model instance.
    /// </summary>
    private bool _appearingHasRun;
    private string _barcode;
    private int _licenceId;
    private LicenceResponse _licence;
    private ObservableCollection<string> _menuOptions;
    private bool _showMenu;

    public PriteDexRole PriteDexUserRole
    {
        get => _priteDexUserRole;
        set
        {
            if(_priteDexUserRole == value)
                return;
            _priteDexUserRole = value;
            OnPropertyChanged();
        }
    }

    public string Barcode
    {
        get => _barcode;
        set
        {
            if(string.Equals(_barcode, value, StringComparison.Ordinal))
                return;
            _barcode = value;
            OnPropertyChanged();
        }
    }

    public int LicenceId
    {
        get => _licenceId;
        set
        {
            if(_licenceId == value)
                return;
            _licenceId = value;
            OnPropertyChanged();
        }
    }

    public ObservableCollection<string> MenuOptions
    {
        get => _menuOptions;
        set
        {
            if(ReferenceEquals(_menuOptions, value))
                return;
            _menuOptions = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The lifted comparison is false when `Licence` is null; age 19 gives true and age 20 gives
    /// false.
    /// </summary>
    public bool ShowAge => Licence?.AgeInYears <= 19;

    /// <summary>
    /// Each `Licence?.X.Not() != false` is true when `Licence` is null, so with no licence loaded
    /// this is true; with a licence it is true only when it is none of vintage, practice or
    /// one-day.
    /// </summary>
    public bool ShowTransponderNumber => Licence?.IsVintageLicence.Not() != false && Licence?.IsPracticeLicence.Not() != false && Licence?.IsOneDayLicence.Not() != false;

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if(Equals(_licence, value))
                return;
            _licence = value;
            // These computed properties read `_licence`, so bindings must be told here that they
            // changed; assigning `_licence` first makes the re-read values current.
            OnPropertyChanged(nameof(ShowAge));
            OnPropertyChanged(nameof(ShowTransponderNumber));
            OnPropertyChanged(nameof(GreenLightText));
            OnPropertyChanged(nameof(LicenceTypeText1));
            OnPropertyChanged(nameof(LicenceTypeText2));
            OnPropertyChanged();
            // Keeps the displayed barcode in step with the loaded licence's id.
            Barcode = value.Id.ToString();
        }
    }

    public string GreenLightText
    {
        // Checks run in a fixed order and the first match wins. A non-active licence, an amber
        // alert or a prevention alert each return before the gear-warning and sign-in-status
        // checks are reached.
        get
        {
            if(_licence is null || _licence.RegistrationStatus != RegistrationStatus.Active)
                return "";
            if(_licence.HasAmberAlert)
                return "";
            if(_licence.HasPreventionAlert)
                return "";
            if(_licence.HasGearWarning)
                return "\uF085";
            if(_licence.SignInStatus == SignInStatus.RaceMeetNotAttended)
                return "\uF2F6";
            if(_licence.SignInStatus == SignInStatus.RaceMeetAttended)
                return "";
            return "";
        }
    }

    public ICommand SignInCommand => new AsyncRelayCommand(async () =>
    {
        // A second tap while a navigation is in progress is ignored.
        if (IsLoading)
            return;
        
        if(Licence.SignInStatus == SignInStatus.RaceMeetAttended)
        {
            DialogService.Toast("You have already signed in today", false);
            return;
        }

        if(Licence.IsPracticeLicence)
        {
            DialogService.Toast("You cannot  sign in to an event on a practice licence", false);
            return;
        }

        // Blocked licences return silently here, with no toast.
        if(Licence.HasAmberAlert || Licence.HasPreventionAlert || Licence.RegistrationStatus != RegistrationStatus.Active)
        {
            return;
        }

        // Passes only when the role is `DriverOfficial` or `ClubOfficial`; any other role gets the
        // error toast.
        if(new[] { PriteDexRole.DriverOfficial, PriteDexRole.ClubOfficial }.All(x => x != PriteDexUserRole))
        {
            DialogService.Toast("Only Stewards can sign in drivers", true);
            return;
        }

        // `IsLoading` is held true across the push so repeat taps are dropped by the guard above.
        IsLoading = true;
        var page = PageFactory.ResolvePageForModel<SignInRaceMeetPageModel>(pm =>
        {
            pm.Licence = Licence;
        });
        await NavigationService.PushAsync(page, isAnimated: false);
        IsLoading = false;
    });

    public ICommand ViewIssuesCommand => new AsyncRelayCommand(async () =>
    {
        if (IsLoading)
            return;
        
        // A non-active licence shows the pending-approval alert even if it has no issues.
        if(Licence.RegistrationStatus != RegistrationStatus.Active)
        {
            await DialogService.AlertAsync(null, "Licence pending approval by PriteDex New Zealand", "OK");
            return;
        }

        // With an active licence and no issues at all, the command does nothing.
        if(Licence.Issues.Any().Not())
            return;

        // If every issue is hidden, there is nothing to show on the issues page, so the
        // pending-approval alert is shown instead.
        if(Licence.Issues.All(x => x.IsVisible.Not()))
        {
            await DialogService.AlertAsync(null, "Licence pending approval by PriteDex New Zealand", "OK");
            return;
        }


        IsLoading = true;
        var page = PageFactory.ResolvePageForModel<OutstandingIssuesPageModel>(pm =>
        {
            pm.PriteDexUserRole = PriteDexUserRole;
            pm.Licence = Licence;
        });
        await NavigationService.PushAsync(page, isAnimated: false);
        IsLoading = false;
    });

    /// <summary>
    /// For example, a licence type "DriverOfficial" would humanize to "Driver official" and become
    /// "DRIVER OFFICIAL"; it is null when there is no licence or licence type.
    /// </summary>
    public string LicenceTypeText1 => Licence?.LicenceType?.Humanize().ToUpper();

    /// <summary>
    /// `default` for a string is null, so the second line has no text unless `EqualsAny` matches.
    /// </summary>
    public string LicenceTypeText2 => LicenceTypeText1.EqualsAny("Vintage") ? "CLASSIC" : default;

    public ICommand MenuItemSelected => new AsyncRelayCommand<string>(async choice =>
    {
        // Stays null for choices that do not open a page, so nothing is pushed after the switch.
        ContentPage page = null;
        // Labels are compared in lower case, so the mixed-case entries built in `OnAppearing` (for
        // example "Issue PNR (Infringement)") match the lower-case cases here.
        switch (choice.ToLower())
        {
            case "view meet history":
            case "view history":
                page = PageFactory.ResolvePageForModel<ViewMeetHistoryPageModel>(vm =>
                {
                    vm.Licence = Licence;
                    vm.LicenceId = LicenceId;
                });
                break;
            case "view sprint observations":
                // A missing rating or `NA` both count as unrated; the early return skips the push
                // and leaves `ShowMenu` unchanged.
                if(Licence.SprintRating is null or PriteDexSprintRating.NA)
                {
                    await DialogService.AlertAsync(null, "Driver is unrated. Please upgrade licence rating to add or view observations", "OK");
                    return;
                }

                page = PageFactory.ResolvePageForModel<ObservationsPageModel>(vm =>
                {
                    vm.PriteDexUserRole = PriteDexUserRole;
                    vm.IsSprintRating = true;
                    vm.Licence = Licence;
                });
                break;
            case "view road observations":
                if(Licence.RoadRating is null or PriteDexRoadRating.NA)
                {
                    await DialogService.AlertAsync(null, "Driver is unrated. Please upgrade licence rating to add or view observations", "OK");
                    return;
                }

                page = PageFactory.ResolvePageForModel<ObservationsPageModel>(vm =>
                {
                    vm.PriteDexUserRole = PriteDexUserRole;
                    vm.IsSprintRating = false;
                    vm.Licence = Licence;
                });
                break;
            case "upgrade licence rating":
                page = PageFactory.ResolvePageForModel<ObservationUpgradeRatingPageModel>(vm =>
                {
                    vm.Licence = Licence;
                });
                break;
            case "issue pnr (infringement)":
                page = PageFactory.ResolvePageForModel<IssueInfringementPageModel>(vm =>
                {
                    vm.Licence = Licence;
                });
                break;
            case "hearing/protest":
                // Asks the API for the licence's open protest; the default value means none, so a
                // new protest is lodged, otherwise the existing one's outcome page opens with that
                // id.
                var currentProtestId = await _priteDexApiClient.CurrentProtestAsync(Licence.Id);
                if(currentProtestId == default)
                    page = PageFactory.ResolvePageForModel<LodgeProtestPageModel>(vm =>
                    {
                        vm.Licence = Licence;
                        vm.PriteDexUserRole = PriteDexUserRole;
                    });
                else
                    page = PageFactory.ResolvePageForModel<ProtestOutcomePageModel>(vm =>
                    {
                        vm.Licence = Licence;
                        vm.PriteDexUserRole = PriteDexUserRole;
                        vm.ProtestId = currentProtestId;
                    });
                break;
            case "change licence":
                var additionalLicences = CurrentUser.PriteDexAdditionalLicences;
                // Only paid licences are offered, each labelled "Track (Id)", so for example track
                // "Taupo" and id 42 gives "Taupo (42)".
                var options = additionalLicences.Where(x => x.IsPaid).Select(x => new W<int, string>(x.Id, $"{x.Track} ({x.Id})")).ToArray();
                var selectedText = await DialogService.ActionSheetAsync("Change Licence", "Cancel", null, options.Select(x => x.Text).ToArray());
                // Cancelling, or any text not among the options, leaves the licences unchanged.
                if(options.Any(x => x.Text == selectedText).Not())
                    break;
                var selectedOption = options.FirstOrDefault(x => x.Text == selectedText);
                if(selectedOption is null)
                    break;
                // Clearing every flag first leaves exactly one licence marked active after the
                // next two lines.
                additionalLicences.ForEach(x => x.IsActive = false);
                var selectedLicence = additionalLicences.First(x => x.Id == selectedOption.Id);
                selectedLicence.IsActive = true;
                LicenceId = selectedLicence.Id;
                // The edited list is written back onto the user and then persisted, so the active
                // licence survives beyond this page.
                CurrentUser.SetPriteDexAdditionalLicencesJson(additionalLicences);
                _userManager.Update(CurrentUser);
                // Reloads `Licence` and the menu for the new `LicenceId` without pushing a new
                // page.
                OnAppearing();
                break;
            case "add class":
                page = PageFactory.ResolvePageForModel<AddClassPageModel>(vm =>
                {
                    vm.Licence = Licence;
                });
                break;
            case "switch users":
                page = PageFactory.ResolvePageForModel<SwitchUserPageModel>(vm =>
                {
                });
                break;
            case "accident report":
                page = PageFactory.ResolvePageForModel<ReportInjuryPageModel>(vm =>
                {
                    vm.Licence = Licence;
                });
                break;
            case "sign off mentor":
                page = PageFactory.ResolvePageForModel<SignOffMentorPageModel>(vm =>
                {
                    vm.Licence = Licence;
                });
                break;
            case "add check result":
                page = PageFactory.ResolvePageForModel<AddCheckResultPageModel>(vm =>
                {
                    vm.Licence = Licence;
                });
                break;
            case "log out":
                await _userManager.LogoutAsync();
                // After logging out, the navigation stack is unwound to its root page.
                await NavigationService.PopToRootAsync();
                break;
            case "cancel":
                break;
            default:
                // Reached for any label with no case above, such as a menu text edited in
                // `OnAppearing` without a matching case here.
                await DialogService.AlertAsync("Dev Error", $"Unable to locate model for selected choice '{choice}'", "OK");
                break;
        }

        if(page is not null)
            await NavigationService.PushAsync(page, isAnimated: false);
        // Hides the menu after most choices, including cancel, log out and unknown labels.
        ShowMenu = false;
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
            if(_showMenu == value)
                return;
            _showMenu = value;
            OnPropertyChanged();
        }
    }

    public ICommand MenuCommand => new Command(() =>
    {
        ShowMenu = true;
    });

    public override async void OnAppearing()
    {
        ErrorWrapper(async () =>
        {
            var menuOptions = new List<string>();

            // On failure the catch returns before `IsLoading` is reset below.
            IsLoading = true;
            try
            {
                // Going through the `Licence` setter raises the derived-property notifications and
                // updates `Barcode`.
                Licence = await _priteDexApiClient.LicenceAsync(_licenceId);

                // The remaining one-time steps in the try block are skipped after the first
                // appearance; the menu below is still rebuilt on every appearance.
                if(!_appearingHasRun && _priteDexUserRole == PriteDexRole.Driver)
                {
                    // The alert applies only when there is at least one issue and all of them are
                    // hidden; an empty issue list shows nothing.
                    if(Licence.Issues.Any() && Licence.Issues.All(x => !x.IsVisible))
                        await DialogService.AlertAsync(null, "Licence pending approval by PriteDex New Zealand", "OK");
                }

                _appearingHasRun = true;
            }
            catch(Exception ex)
            {
                // Any load failure is shown as an error toast and the page is popped, so the menu
                // is not built from a missing licence.
                DialogService.Toast(ex.Message, isError: true);
                await NavigationService.PopAsync(animated: true);
                return;
            }

            if(PriteDexUserRole == PriteDexRole.DriverOfficial)
            {
                menuOptions.AddRange(new List<string>
                {
                    "Issue PNR (Infringement)",
                    "Add Check Result",
                    "Accident Report",
                    "View History",
                    "Hearing/Protest",
                    "View Sprint Observations",
                    "View Road Observations"
                });
                // For this role the rating upgrade is offered only on competition licences.
                if(Licence.IsCompetitionLicence)
                    menuOptions.Add("Upgrade Licence Rating");
            }
            else if(PriteDexUserRole == PriteDexRole.ClubOfficial)
            {
                menuOptions.AddRange(new List<string>
                {
                    "View History"
                });
            }
            else
            {
                if(Licence.IsCompetitionLicence)
                {
                    menuOptions.AddRange(new List<string>
                    {
                        "View History",
                        "Add Class"
                    });
                }
                else
                {
                    menuOptions.AddRange(new List<string>
                    {
                        "View History"
                    });
                }
                
                menuOptions.AddRange(new List<string>
                {
                    
                    "View Sprint Observations",
                    "View Road Observations"
                });

                // "Change Licence" goes first only when the user has at least two paid licences to
                // switch between.
                if(CurrentUser.PriteDexAdditionalLicences.Count(x => x.IsPaid) > 1)
                    menuOptions.Insert(0, "Change Licence");

                menuOptions.AddRange(new List<string>
                {
                    "Switch Users"
                });
            }

            // "Log Out" is the last entry for every role.
            menuOptions.AddRange(new List<string>
            {
                "Log Out"
            });

            // A new collection is assigned on each appearance, so the reference check in the
            // setter always raises the change.
            MenuOptions = new(menuOptions);
            
            IsLoading = false;
        });
        try
        {
            // A failure to set the profile image is swallowed and does not stop the base
            // `OnAppearing` call.
            await _userManager.SetProfileImageAsync();
        }
        catch
        {
            // ignored
        }

        base.OnAppearing();
    }
}
