/*
 * Shows one speedway licence fetched by id and offers the actions allowed for the viewing user's
 * role. The opening page sets LicenceId and SpeedwayUserRole before the page appears. OnAppearing
 * then loads the licence and rebuilds MenuOptions for that role. The Licence setter raises change
 * notices for the two type-text properties and fills Barcode. MenuCommand shows the options in an
 * action sheet and hands the chosen text to MenuItemSelected, which matches it case-insensitively
 * and pushes the matching page with the licence passed on. The navigating commands check IsLoading
 * so that repeated taps are ignored while a push is in flight.
 */
using System.Linq;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Humanizer;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Sporty.Maui.ViewModels.Speedway;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class DriversLicencePageModel : BasePageModel
    {
        private readonly ISpeedwayApiClient _speedwayApiClient;
        private readonly IUserManager _userManager;
        /// <summary>
        /// Backing field for Licence, kept explicit so the setter can raise notices for the derived
        /// properties as well.
        /// </summary>
        private LicenceResponse? _licence;
        /// <summary>
        /// Read once from the user manager at construction; the change-licence action edits this
        /// user's additional licences and saves the user back through the user manager.
        /// </summary>
        public Dal.PersistenceModels.Officials.UserLoginDetails CurrentUser { get; }

        public DriversLicencePageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
        {
            _speedwayApiClient = speedwayApiClient;
            _userManager = userManager;
            CurrentUser = userManager.CurrentUser();
        }

        public SpeedwayRole SpeedwayUserRole { get => field; set => SetProperty(ref field, value); }

        public string? Barcode { get => field; set => SetProperty(ref field, value); }

        /// <summary>
        /// Id of the licence to load; set by the opening page before OnAppearing, and replaced when
        /// the user picks a different paid additional licence.
        /// </summary>
        public int LicenceId { get => field; set => SetProperty(ref field, value); }

        public bool HasIssues { get => field; set => SetProperty(ref field, value); }

        public bool UnableToRace { get => field; set => SetProperty(ref field, value); }

        /// <summary>
        /// Labels built in OnAppearing; each must match a lower-cased case in MenuItemSelected,
        /// otherwise the default alert is shown.
        /// </summary>
        public List<string>? MenuOptions { get => field; set => SetProperty(ref field, value); }

        public LicenceResponse? Licence
        {
            get => _licence;
            set
            {
                // Assigning the same licence again raises no notifications.
                if (Equals(_licence, value)) return;
                _licence = value;
                // LicenceTypeText1 and LicenceTypeText2 are computed from Licence, so they are
                // raised by name here for their bindings to refresh.
                OnPropertyChanged("LicenceTypeText1");
                OnPropertyChanged("LicenceTypeText2");
                OnPropertyChanged(nameof(Licence));
                // Barcode is the licence id as text.
                Barcode = value.Id.ToString();
            }
        }

        /// <summary>
        /// Checks run in order: a licence already signed in today gets a toast, an amber or
        /// prevention alert stops silently, and a steward viewing a youth mentor licence needs its
        /// TrackId among the API's tracks. Any role other than steward is then refused, and only
        /// after all of these is the sign-in page pushed with this licence.
        /// </summary>
        public ICommand SignInCommand =>
            new RelayCommand(async () =>
            {
                if (IsLoading) return;
                if (Licence.SignInStatus == GarmeRen.General.SignInStatus.SignedIn)
                {
                    DialogService.Toast("You have already signed in today");
                    return;
                }

                if (Licence.HasAmberAlert || Licence.HasPreventionAlert) return;
                if (SpeedwayUserRole == SpeedwayRole.Steward && Licence.IsYouthMentorLicence)
                {
                    // The tracks list from the API is searched for the licence's TrackId; no match
                    // blocks sign-in with an error toast.
                    var tracks = await _speedwayApiClient.TracksAsync();
                    if (!tracks.Tracks.Any(x => x.Id == Licence.TrackId))
                    {
                        DialogService.Toast("Youth Mentor driver can only race at home track", true);
                        return;
                    }
                }

                if (SpeedwayUserRole != SpeedwayRole.Steward)
                {
                    DialogService.Toast("Only Stewards can sign in drivers", true);
                    return;
                }

                // IsLoading is held across the push, so taps during navigation return at the top.
                IsLoading = true;
                var page = PageFactory.ResolvePageForModel<SignInRaceMeetPageModel>(pm => { pm.Licence = Licence; });
                await NavigationService.PushAsync(page);
                IsLoading = false;
            });

        public ICommand ViewIssuesCommand =>
            new RelayCommand(async () =>
            {
                if (IsLoading) return;
                // Nothing is pushed when the licence has no issues.
                if (!Licence.Issues.Any()) return;
                IsLoading = true;
                var page = PageFactory.ResolvePageForModel<OutstandingIssuesPageModel>((pm) =>
                {
                    pm.SpeedwayUserRole = SpeedwayUserRole;
                    pm.Licence = Licence;
                });
                await NavigationService.PushAsync(page);
                IsLoading = false;
            });

        /// <summary>
        /// Humanize turns the licence type into spaced words and the first word, upper-cased, is
        /// line one; if the humanized text were "Full licence", this gives "FULL" and
        /// LicenceTypeText2 gives "LICENCE".
        /// </summary>
        public string? LicenceTypeText1 => Licence?.LicenceType.Humanize().Split(' ').FirstOrDefault()?.ToUpper();

        public string? LicenceTypeText2
        {
            get
            {
                var splitText = Licence?.LicenceType.Humanize().Split(' ');
                // The last word is returned only when there are at least two words; a one-word
                // type gives null, so only line one shows.
                return splitText is { Length: > 1 } ? splitText.Last().ToUpper() : null;
            }
        }

        /// <summary>
        /// Shows MenuOptions in an action sheet with a Cancel button and forwards the chosen text,
        /// including "Cancel", to MenuItemSelected.
        /// </summary>
        public ICommand MenuCommand =>
        new AsyncRelayCommand(async () =>
        {
            var choice = await DialogService.ActionSheetAsync("Menu", "Cancel", null, MenuOptions.ToArray());
            MenuItemSelected.Execute(choice);
        });

        public ICommand MenuItemSelected => new AsyncRelayCommand<string?>(async choice =>
        {
            if (IsLoading) return;
            // Choices are compared lower-cased so that the title-case labels built in OnAppearing
            // match these cases; "Cancel" from the action sheet ends here with no action.
            switch (choice.ToLower())
            {
                case "cancel":
                    return;
                // Both labels open meet history, which receives the licence and the current
                // LicenceId.
                case "view history":
                case "view meet history":
                    var vmPage = PageFactory.ResolvePageForModel<ViewMeetHistoryPageModel>(vm =>
                    {
                        vm.Licence = Licence;
                        vm.LicenceId = LicenceId;
                    });
                    await NavigationService.PushAsync(vmPage);
                    break;
                case "issue infringement":
                    var iiPage = PageFactory.ResolvePageForModel<IssueInfringementPageModel>(vm => { vm.Licence = Licence; });
                    await NavigationService.PushAsync(iiPage);
                    break;
                case "vehicles":
                    var vPage = PageFactory.ResolvePageForModel<LicenceVehiclesPageModel>(vm =>
                    {
                        vm.Licence = Licence;
                        vm.SpeedwayUserRole = SpeedwayUserRole;
                    });
                    await NavigationService.PushAsync(vPage);
                    break;
                case "protest":
                    // The API returns the licence's current protest id, with 0 meaning none: 0
                    // opens the page to lodge a new protest, and any other id opens the outcome
                    // page for that protest.
                    var currentProtestId = await _speedwayApiClient.CurrentProtestAsync(Licence.Id);
                    if (currentProtestId == 0)
                    {
                        var lpPage = PageFactory.ResolvePageForModel<LodgeProtestPageModel>(vm =>
                        {
                            vm.Licence = Licence;
                            vm.SpeedwayUserRole = SpeedwayUserRole;
                        });
                        await NavigationService.PushAsync(lpPage);
                    }
                    else
                    {
                        var meetProtestPage = PageFactory.ResolvePageForModel<ProtestOutcomePageModel>(vm =>
                        {
                            vm.Licence = Licence;
                            vm.SpeedwayUserRole = SpeedwayUserRole;
                            vm.ProtestId = currentProtestId;
                        });
                        await NavigationService.PushAsync(meetProtestPage);
                    }

                    break;
                case "add extra class to licence":
                    var acPage = PageFactory.ResolvePageForModel<AddClassPageModel>(vm => { vm.Licence = Licence; });
                    await NavigationService.PushAsync(acPage);
                    break;
                case "add check result":
                    var acrPage = PageFactory.ResolvePageForModel<AddCheckResultPageModel>(vm => { vm.Licence = Licence; });
                    await NavigationService.PushAsync(acrPage);
                    break;
                case "change licence":
                    var speedwayAdditionalLicences = CurrentUser.SpeedwayAdditionalLicences;
                    // Only paid additional licences are offered, labelled by track and then id;
                    // for example, licence 42 at track "Oval" shows as "Oval (42)".
                    var options = speedwayAdditionalLicences.Where(x => x.IsPaid)
                        .Select(x => new { x.Id, Text = $"{x.Track} ({x.Id})" }).ToArray();
                    var selectedText = await DialogService.ActionSheetAsync("Change Licence", "Cancel", null, options.Select(x => x.Text).ToArray());

                    // A Cancel or dismissed sheet gives text that is not among the options, so
                    // nothing changes.
                    if (!options.Any(x => x.Text == selectedText))
                    {
                        return;
                    }

                {
                    var selectedOption = options.FirstOrDefault(x => x.Text == selectedText)!;
                    if (selectedOption != null)
                    {
                        // Exactly one additional licence is left active: all are cleared first,
                        // then the chosen one is set.
                        speedwayAdditionalLicences.ForEach(x => { x.IsActive = false; });
                        var newLicence = speedwayAdditionalLicences.First(x => x.Id == selectedOption.Id);
                        newLicence.IsActive = true;
                        LicenceId = newLicence.Id;
                        // The edited list is written back to the user and the user is saved;
                        // OnAppearing then reloads the licence by the new LicenceId and rebuilds
                        // the menu.
                        CurrentUser.SetSpeedwayAdditionalLicencesJson(speedwayAdditionalLicences);
                        _userManager.Update(CurrentUser);
                        OnAppearing();
                    }
                }
                    break;
                case "report injury":
                    var riPage = PageFactory.ResolvePageForModel<ReportInjuryPageModel>(vm => { vm.Licence = Licence; });
                    await NavigationService.PushAsync(riPage);
                    break;
                case "sign off mentor":
                    var sompPage = PageFactory.ResolvePageForModel<SignOffMentorPageModel>(vm => { vm.Licence = Licence; });
                    await NavigationService.PushAsync(sompPage);
                    break;
                case "mid-event sign in":
                    // The mid-event page takes the licence through its own differently named
                    // property.
                    var mesiPage = PageFactory.ResolvePageForModel<MidEventSignInPageModel>(vm => { vm.MidEventSignInForLicence = Licence; });
                    await NavigationService.PushAsync(mesiPage);
                    break;
                case "log out":
                    // Logs the user out, then returns to the root page.
                    await _userManager.LogoutAsync();
                    await NavigationService.PopToRootAsync();
                    break;
                default:
                    // Any label that has no case here ends in this alert.
                    await DialogService.AlertAsync("Dev Error", $"Unable to locate model for selected choice '{choice}'", "OK");
                    return;
            }
            ;
        });

        public override void OnAppearing()
        {
            // ErrorWrapper runs the async load; the menu is built in a local list and assigned
            // once at the end, so bindings see a single change.
            ErrorWrapper(async () =>
            {
                var menuOptions = new List<string>();
                IsLoading = true;
                try
                {
                    // A failed load shows the error and leaves the page. The menu is then never
                    // built; ErrorWrapper clears IsLoading.
                    Licence = await _speedwayApiClient.LicenceAsync(LicenceId);
                }
                catch (Exception e)
                {
                    DialogService.Toast(e.Message, true);
                    await NavigationService.PopAsync();
                    return;
                }

                // The menu is rebuilt with the licence on every appearance, so a licence change
                // gets the menu of the new licence.
                if (SpeedwayUserRole == SpeedwayRole.Steward)
                {
                    // Stewards get the officials menu; a mentor licence also puts Sign Off Mentor
                    // at the top.
                    menuOptions.AddRange(new List<string>
                    {
                        "Issue Infringement",
                        "Mid-event Sign In",
                        "Add Check Result",
                        "Report Injury",
                        "View History",
                        "Protest",
                        "Log Out"
                    });
                    if (Licence.IsMentorLicence)
                    {
                        menuOptions.Insert(0, "Sign Off Mentor");
                    }
                }
                else if (SpeedwayUserRole == SpeedwayRole.GeneralPublic)
                {
                    // General public users can only issue infringements, view history or log out.
                    menuOptions.AddRange(new List<string>
                    {
                        "Issue Infringement",
                        "View History",
                        "Log Out"
                    });
                }
                else
                {
                    // Every other role gets the driver menu.
                    menuOptions.AddRange(new List<string>
                    {
                        "Vehicles",
                        "View History",
                        "Log Out"
                    });
                    if (!Licence.IsOneDayOrTrainingLicence)
                    {
                        menuOptions.Insert(0, "Add Extra Class to Licence");
                    }

                    // Change Licence appears only when the user holds more than one paid
                    // additional licence; because it is inserted at index 0 after Add Extra Class,
                    // it is listed above it.
                    if (CurrentUser.SpeedwayAdditionalLicences.Count(x => x.IsPaid) > 1)
                    {
                        menuOptions.Insert(0, "Change Licence");
                    }
                }

                MenuOptions = menuOptions;
                IsLoading = false;
            });
        }
    }
}
