/*
 * Shows one motorsport licence and the actions available on it for a selected event. When the page
 * appears, LoadLicence fetches the licence through the licence service using LicenceId,
 * CurrentOrganisationFormResponseId, SelectedEvent and AccessingAs. Assigning Licence then
 * rebuilds the barcode JSON, the list of form response ids, the view type, and the alert-light and
 * label properties bound to it. NextLicenceCommand steps CurrentOrganisationFormResponseId through
 * that id list and reloads. The menu, sign-in and issues commands push other page models, handing
 * on SelectedEvent, Licence and, for some, AccessingAs; LicenceId and SelectedEvent must be set
 * before the page appears, since the load reads them.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Humanizer;
using Newtonsoft.Json;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Mimevo;
using Sporty.Shared.Models.Mimevo;
using Sporty.Shared.Services;
using Page = Microsoft.Maui.Controls.Page;

namespace Sporty.Shared.ViewModels.Mimevo;

public class DriversLicencePageModel : MimevoBasePageModel
{
    private readonly IMimevoLicenceService _mimevoLicenceService;
    private LicenceResponse _licence;
    private string _barcode;
    private int _licenceId;
    private HashSet<string> _menuOptions;
    private LicenceViewType _licenceView;
    private bool _showMenu;
    /// <summary>
    /// Defaults to MimevoEvent.NonEvent so that SelectedEvent.Id can be read by LoadLicence even
    /// when no event was assigned.
    /// </summary>
    private MimevoEvent _selectedEvent = MimevoEvent.NonEvent;
    private int _currentOrganisationFormResponseId;
    /// <summary>
    /// Starts empty rather than null, so HasOtherLicencesTypes and the FirstOrDefault in
    /// LoadLicence work before the first licence arrives; FirstOrDefault then yields 0.
    /// </summary>
    private int[] _organisationFormResponseIds = [];
    private bool _isLoaded;
    
    public string NextText { get; } = "NEXT"; 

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
            OnPropertyChanged();
        }
    }

    public int LicenceId
    {
        get => _licenceId;
        set
        {
            if (_licenceId == value) return;
            _licenceId = value;
            OnPropertyChanged();
        }
    }

    public HashSet<string> MenuOptions
    {
        get => _menuOptions;
        set
        {
            if (Equals(_menuOptions, value)) return;
            _menuOptions = value;
            OnPropertyChanged();
        }
    }
    
    /// <summary>
    /// True when the licence is not a driver's or needs no medical; a null Licence matches neither
    /// pattern, so this is false before loading.
    /// </summary>
    public bool ShowMedicalExpiryDate => Licence is { IsDriver: false } or { MedicalAssessmentType: MotorsportMedicalAssessment.NoMedicalRequired };
    
    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            // An equal licence is ignored. Otherwise the computed properties are notified first,
            // and the barcode is built from the new licence id and the
            // CurrentOrganisationFormResponseId held at this moment, which LoadLicence sets before
            // fetching, so the barcode names the form response the licence was loaded for.
            if (Equals(_licence, value)) return;
            _licence = value;
            OnPropertyChanged(nameof(ShowMedicalExpiryDate));
            OnPropertyChanged(nameof(LicenceTypeText1));
            OnPropertyChanged(nameof(IsRedOn));
            OnPropertyChanged(nameof(IsYellowOn));
            OnPropertyChanged(nameof(IsGreenOn));
            OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
            OnPropertyChanged();
            
            Barcode = JsonConvert.SerializeObject(new LicenceBarcode
            {
                LId = value.Id,
                OId = CurrentOrganisationFormResponseId
            });

            // Taken from the response, so next-licence cycling and HasOtherLicencesTypes follow
            // whatever ids the server lists for this licence.
            OrganisationFormResponseIds = value.OrganisationFormResponseIds;
            
            // A one-day licence wins over its type; any type other than Official or Entrant,
            // including Competition, falls to the Driver view.
            if (Licence.IsOneDay)
                LicenceView = LicenceViewType.OneDay;
            else if (Licence.LicenceType == Api.Mimevo.Response.MotorsportLicenceTypeEnum.Official)
                LicenceView = LicenceViewType.Official;
            else if (Licence.LicenceType == Api.Mimevo.Response.MotorsportLicenceTypeEnum.Entrant)
                LicenceView = LicenceViewType.Entrant;
            else
                LicenceView = LicenceViewType.Driver;

            // Raised after each accepted change, once the barcode, id list and view type already
            // reflect the new licence.
            LicenceChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public LicenceViewType LicenceView
    {
        get => _licenceView;
        set
        {
            if (_licenceView == value) return;
            _licenceView = value;
            OnPropertyChanged();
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
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// True only with two or more ids; with a single id there is nothing to cycle to.
    /// </summary>
    public bool HasOtherLicencesTypes => OrganisationFormResponseIds.Length > 1;

    public ICommand SignInCommand => new AsyncRelayCommand(async () =>
    {
        if (IsLoading) return;
        // Only officials can sign a licence in; for other roles the command does nothing.
        if (AccessingAs != MimevoRole.Official) return;
        // Prevention or amber alerts block sign-in only when the connection check reports good
        // connectivity; offline or on a poor connection the alerts are not checked and the flow
        // continues.
        if (await IsOfflineOrHasPoorConnectionAsync(false) == false)
        {
            if (Licence.HasAmberAlert || Licence.HasPreventionAlert)
                return;
        }

        // An already signed-in licence stops here with a toast, whatever the connection state.
        if (Licence.IsSignedIn)
        {
            DialogService.Toast("You have already signed in today", false);
            return;
        }

        // IsLoading makes a second tap return at the first check while this push is running; it is
        // cleared after the push completes.
        IsLoading = true;
        var page= PageFactory.ResolvePageForModel<SignInRaceMeetPageModel>(pm =>
        {
            pm.SelectedEvent = SelectedEvent;
            pm.Licence = Licence;
        });
        await NavigationService.PushAsync(page, false, true);
        IsLoading = false;
    });

    public ICommand ViewIssuesCommand => new AsyncRelayCommand(async () =>
    {
        if (IsLoading) return;
        // The command does nothing when the licence lists no issues.
        if (Licence.Issues.Any() == false) return;
        IsLoading = true;
        var page = PageFactory.ResolvePageForModel<OutstandingIssuesPageModel>(pm =>
        {
            pm.SelectedEvent = SelectedEvent;
            pm.AccessingAs = AccessingAs;
            pm.Licence = Licence;
        });
        await NavigationService.PushAsync(page, false, true);
        IsLoading = false;
    });

    /// <summary>
    /// Returns empty before loading. The first match wins: one-day, then Official, then
    /// Competition, then a non-blank DriverLicenceType in capitals, otherwise the licence type enum
    /// humanized in capitals, so a one-day Official licence reads DAY LICENCE.
    /// </summary>
    public string LicenceTypeText1
    {
        get
        {
            if (Licence is null) return string.Empty;
            if (Licence.IsOneDay) return "DAY LICENCE";
            
            if (Licence.LicenceType == Api.Mimevo.Response.MotorsportLicenceTypeEnum.Official)
                return "OFFICIAL";

            if (Licence.LicenceType == Api.Mimevo.Response.MotorsportLicenceTypeEnum.Competition)
                return "COMPETITION";
            
            if (string.IsNullOrWhiteSpace(Licence.DriverLicenceType) == false)
                return Licence.DriverLicenceType?.Humanize(LetterCasing.AllCaps);
            
            return Licence.LicenceType.Humanize(LetterCasing.AllCaps);
        }
    }
    
    public ICommand MenuCancelCommand => new Command(() => {ShowMenu = false;});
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

    public ICommand MenuCommand => new Command(() => {ShowMenu = true;});

    /// <summary>
    /// Choices are lower-cased before matching, so menu labels built in OnAppearing such as "Report
    /// Injury" reach the "report injury" case. The menu closes before any navigation or alert.
    /// </summary>
    public ICommand MenuItemSelected => new AsyncRelayCommand<string>(async choice =>
    {
        ShowMenu = false;
        ContentPage page;
        switch (choice.ToLower())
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
            case "decision report":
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
                // Asks the service for an inquiry already open for this licence at this event;
                // InquiryPageModel treats an id above zero as an existing inquiry to update and
                // anything else as a new one.
                var currentInquiryId = await _mimevoLicenceService.CurrentInquiryAsync(Licence.Id, SelectedEvent.Id);
                page = PageFactory.ResolvePageForModel<InquiryPageModel>(vm =>
                {
                    vm.SelectedEvent = SelectedEvent;
                    vm.Licence = Licence;
                    vm.AccessingAs = AccessingAs;
                    vm.CurrentInquiryId = currentInquiryId;
                });
                break;
            case "protest":
                // The same lookup for an existing protest, passed on as CurrentProtestId.
                var currentProtestId = await _mimevoLicenceService.CurrentProtestAsync(Licence.Id, SelectedEvent.Id);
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
                // Logging out clears the stack to the root instead of pushing a page, so it
                // returns before the push below.
                await UserManager.LogoutAsync();
                await NavigationService.PopToRootAsync();
                return;
            default:
                // A label with no matching case ends in an alert rather than navigation.
                await DialogService.AlertAsync("Dev Error", $"Unable to locate model for selected choice '{choice}'", "OK");
                return;
        }
        await NavigationService.PushAsync(page, false, true);
    });

    /// <summary>
    /// Red and yellow are independent and can both be on; green is on only when neither alert is
    /// set, and all three are off while Licence is null.
    /// </summary>
    public bool IsRedOn => Licence != null && Licence.HasPreventionAlert;
    public bool IsYellowOn => Licence != null && Licence.HasAmberAlert;
    public bool IsGreenOn => Licence != null && Licence.HasPreventionAlert == false && Licence.HasAmberAlert == false;
    
    public bool IsGreenOnAndNotSignedIn => IsGreenOn && Licence is {IsSignedIn: false};

    public MimevoEvent SelectedEvent
    {
        get => _selectedEvent;
        set
        {
            if (Equals(_selectedEvent, value)) return;
            _selectedEvent = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Advances to the next form response id, wrapping at the end. With ids [5, 8, 9]: current 8
    /// gives 9, current 9 gives 5, and an id not in the list, such as 0, gives index -1 and so
    /// moves to the first id, 5.
    /// </summary>
    public ICommand NextLicenceCommand => new AsyncRelayCommand(async () =>
    {
        if (HasOtherLicencesTypes == false) return;
        var currentIndex = Array.FindIndex(OrganisationFormResponseIds, t => t == CurrentOrganisationFormResponseId);
        if (currentIndex + 1 >= OrganisationFormResponseIds.Length)
        {
            CurrentOrganisationFormResponseId = OrganisationFormResponseIds[0];
        }
        else
        {
            CurrentOrganisationFormResponseId = OrganisationFormResponseIds[currentIndex + 1];
        }

        IsLoading = true;
        await LoadLicence();
    });

    public int CurrentOrganisationFormResponseId
    {
        get => _currentOrganisationFormResponseId;
        set
        {
            if (_currentOrganisationFormResponseId == value) return;
            _currentOrganisationFormResponseId = value;
            OnPropertyChanged();
        }
    }

    public override void OnAppearing()
    {
        base.OnAppearing();
        // The load runs inside ErrorWrapper. A failed load returns early, leaving the menu unbuilt
        // and IsLoaded false.
        ErrorWrapper(async () =>
        {
            IsLoading = true;

            if (await LoadLicence() == false)
            {
                return;
            }

            // Built only once per page model, so returning to the page keeps the first menu. The
            // HashSet drops the second "Report Injury" when a user has both the Official and
            // ClerkOfCourse flags.
            if (MenuOptions is null)
            {
                var options = new HashSet<string>();
                if (AccessingAs == MimevoRole.Official)
                {
                    if (CurrentUser.RegistrationRole.HasFlag(GarmeRen.Enums.RegistrationRole.Official))
                    {
                        options.Add("Report Injury");
                    }

                    if (CurrentUser.RegistrationRole.HasFlag(GarmeRen.Enums.RegistrationRole.ClerkOfCourse))
                    {
                        options.Add("Decision Report");
                        options.Add("Add Check Result");
                        options.Add("Report Injury");
                        options.Add("View Observations");
                        options.Add("Protest");
                        options.Add("Log Inquiry");
                        options.Add("View History");
                    }
                }
                else
                {
                    // Non-official access gets only Vehicles and View History.
                    options.Add("Vehicles");
                    options.Add("View History");
                }

                MenuOptions = options;
            }
            
            IsLoaded = true;
        });
    }

    /// <summary>
    /// Returns true when the licence was fetched and assigned. With no form response id chosen yet,
    /// the first known id is used, or 0 while the list is still empty, as on the first load.
    /// </summary>
    private async Task<bool> LoadLicence()
    {
        try
        {
            if (CurrentOrganisationFormResponseId == 0)
            {
                CurrentOrganisationFormResponseId = OrganisationFormResponseIds.FirstOrDefault();
            }
            IsLoading = true;
            Licence = await _mimevoLicenceService.LicenceAsync(LicenceId, CurrentOrganisationFormResponseId, SelectedEvent.Id, AccessingAs);

            // Raised again here so the light bindings refresh even when the Licence setter skipped
            // an equal licence.
            OnPropertyChanged(nameof(IsYellowOn));
            OnPropertyChanged(nameof(IsRedOn));
            OnPropertyChanged(nameof(IsGreenOn));
            OnPropertyChanged(nameof(IsGreenOnAndNotSignedIn));
        }
        catch (Flurl.Http.FlurlParsingException)
        {
            // A response that cannot be parsed fails quietly, with no toast or navigation.
            return false;
        }
        catch (Exception e)
        {
            // Other failures show the message and leave the page; both run on the UI dispatcher,
            // and the pop is not awaited.
            Microsoft.Maui.Controls.Application.Current.Dispatcher.Dispatch(() =>
            {
                DialogService.Toast(e.Message, true);
                _ = NavigationService.PopAsync(true);
            });

            return false;
        }
        finally
        {
            // Cleared on every path, including the early returns from both catch blocks.
            IsLoading = false;
        }
        return true;
    }
    
    /// <summary>
    /// Only this class sets it, after the first successful load in OnAppearing.
    /// </summary>
    public bool IsLoaded
    {
        get => _isLoaded;
        private set
        {
            if (_isLoaded == value) return;
            _isLoaded = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Raised by the Licence setter after each accepted change.
    /// </summary>
    public event EventHandler LicenceChanged;
    
    public enum LicenceViewType
    {
        Driver, Official, Entrant,
        OneDay
    }
}
