/*
 * Shows one speedway licence and the actions allowed on it. OnAppearing loads the licence for
 * LicenceId from the API, so LicenceId must be set before the page appears. Assigning Licence
 * refreshes the two licence-type texts and copies the licence id into Barcode; OnAppearing then
 * builds a menu that depends on SpeedwayUserRole. The commands read Licence and SpeedwayUserRole
 * and push other page models that receive those values through PageFactory. IsLoading serves as a
 * shared busy flag so that repeated taps during navigation are ignored.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Humanizer;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Response;
using GarmeRen.General;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class DriversLicencePageModel : BasePageModel
    {
        /// <summary>
        /// Used for the licence load, the track list in the sign-in check and the current-protest
        /// lookup.
        /// </summary>
        private readonly ISpeedwayApiClient _speedwayApiClient;
        private readonly IUserManager       _userManager;
        /// <summary>
        /// Captured once in the constructor. The "change licence" menu action changes this same
        /// object and passes it back to the user manager to save.
        /// </summary>
        public UserLoginDetails             CurrentUser { get; }

        public DriversLicencePageModel(ISpeedwayApiClient speedwayApiClient, IUserManager userManager)
        {
            _speedwayApiClient = speedwayApiClient;
            _userManager       = userManager;
            CurrentUser        = userManager.CurrentUser();
        }

        /// <summary>
        /// Backing field for the role that decides both the menu contents and whether sign-in is
        /// allowed.
        /// </summary>
        private SpeedwayRole _SpeedwayUserRole;

        /// <summary>
        /// Set by the caller before the page appears. OnAppearing reads it to build the menu, and
        /// several commands pass it on to child page models.
        /// </summary>
        public SpeedwayRole SpeedwayUserRole
        {
            get => _SpeedwayUserRole;
            set
            {
                if (_SpeedwayUserRole == value)
                    return;

                _SpeedwayUserRole = value;
                OnPropertyChanged(nameof(SpeedwayUserRole));
            }
        }

        /// <summary>
        /// Text form of the loaded licence's id, written by the Licence setter.
        /// </summary>
        private string _Barcode;

        public string Barcode
        {
            get => _Barcode;
            set
            {
                // The ordinal comparison skips the notification when the text is unchanged, for
                // example when the same licence is reloaded.
                if (string.Equals(_Barcode, value, StringComparison.Ordinal))
                    return;

                _Barcode = value;
                OnPropertyChanged(nameof(Barcode));
            }
        }

        private LicenceResponse _licence;

        /// <summary>
        /// Single source for all licence-dependent state on this page, assigned by OnAppearing
        /// after each API load.
        /// </summary>
        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                // The static Equals returns early for the same reference, for two nulls, or when
                // the type's own Equals reports a match.
                if (Equals(_licence, value))
                    return;

                _licence = value;
                // LicenceTypeText1 and LicenceTypeText2 are computed from Licence and have no
                // setters, so bindings to them only refresh through these explicit notifications.
                OnPropertyChanged(nameof(LicenceTypeText1));
                OnPropertyChanged(nameof(LicenceTypeText2));

                OnPropertyChanged(nameof(Licence));
                // Barcode follows the id of the new licence, so a licence with Id 1234 gives
                // "1234".
                Barcode = value.Id.ToString();
            }
        }

        /// <summary>
        /// Backing field for the id that OnAppearing passes to LicenceAsync.
        /// </summary>
        private int _licenceId;

        /// <summary>
        /// Set by the page that opens this one, and replaced when the user switches to another paid
        /// licence from the menu.
        /// </summary>
        public int LicenceId
        {
            get => _licenceId;
            set
            {
                if (_licenceId == value)
                    return;

                _licenceId = value;
                OnPropertyChanged(nameof(LicenceId));
            }
        }

        /// <summary>
        /// Bindable flag that notifies only when the value actually changes.
        /// </summary>
        private bool _hasIssues;

        public bool HasIssues
        {
            get => _hasIssues;
            set
            {
                if (_hasIssues == value)
                    return;

                _hasIssues = value;
                OnPropertyChanged(nameof(HasIssues));
            }
        }

        /// <summary>
        /// Bindable flag that notifies only when the value actually changes.
        /// </summary>
        private bool _unableToRace;

        public bool UnableToRace
        {
            get => _unableToRace;
            set
            {
                if (_unableToRace == value)
                    return;

                _unableToRace = value;
                OnPropertyChanged(nameof(UnableToRace));
            }
        }

        /// <summary>
        /// The getter builds a new Command on each read. The checks run in a fixed order and each
        /// one can stop the sign-in: busy, already signed in, alerts, the youth-mentor track rule,
        /// and then the Steward role.
        /// </summary>
        public Command SignInCommand => new Command(async () =>
                                                    {
                                                        if (IsLoading)
                                                            return;

                                                        // A licence that is already signed in gets a toast
                                                        // and goes no further.
                                                        if (Licence.SignInStatus == SignInStatus.SignedIn)
                                                        {
                                                            DialogService.Toast("You have already signed in today", false);

                                                            return;
                                                        }

                                                        // An amber or prevention alert blocks sign-in
                                                        // without any message.
                                                        if (Licence.HasAmberAlert || Licence.HasPreventionAlert)
                                                            return;

                                                        // The && short-circuits, so TracksAsync is only
                                                        // called for a Steward handling a youth mentor
                                                        // licence. The toast appears when no returned track
                                                        // has Id equal to Licence.TrackId; for example,
                                                        // TrackId 7 against track ids 3 and 5 is refused.
                                                        if (
                                                            SpeedwayUserRole == SpeedwayRole.Steward  &&
                                                            Licence.IsYouthMentorLicence              &&
                                                            (await _speedwayApiClient.TracksAsync()).Tracks
                                                                                                    .Any(x => x.Id == Licence.TrackId) == false
                                                        )
                                                        {
                                                            DialogService.Toast("Youth Mentor driver can only race at home track");

                                                            return;
                                                        }

                                                        // Any role other than Steward is refused at this
                                                        // point, after the youth-mentor check, which only
                                                        // applies to Stewards.
                                                        if (SpeedwayUserRole != SpeedwayRole.Steward)
                                                        {
                                                            DialogService.Toast("Only Stewards can sign in drivers");

                                                            return;
                                                        }

                                                        // Held true across the push so that taps during
                                                        // navigation hit the IsLoading check at the top.
                                                        IsLoading = true;

                                                        var page = PageFactory.ResolvePageForModel<SignInRaceMeetPageModel>(pm => pm.Licence = Licence);
                                                        await NavigationService.PushAsync(page, false, true);

                                                        IsLoading = false;
                                                    });

        /// <summary>
        /// Opens the outstanding-issues page only when the licence has at least one issue. A
        /// licence with no issues makes this a silent no-op.
        /// </summary>
        public Command ViewIssuesCommand => new Command(async () =>
                                                        {
                                                            if (IsLoading)
                                                                return;

                                                            if (Licence.Issues.Any() == false)
                                                                return;

                                                            IsLoading = true;

                                                            ContentPage page =
                                                                PageFactory.ResolvePageForModel<OutstandingIssuesPageModel>(pm =>
                                                                                                                                {
                                                                                                                                    // The issues page receives the same role and licence
                                                                                                                                    // as this page.
                                                                                                                                    pm.SpeedwayUserRole =
                                                                                                                                        SpeedwayUserRole;
                                                                                                                                    pm.Licence = Licence;
                                                                                                                                });
                                                            await NavigationService.PushAsync(page, false, true);

                                                            IsLoading = false;
                                                        });

        /// <summary>
        /// Humanize turns the licence-type enum value into words, and this property takes the first
        /// word in upper case. A value humanized as "Full licence" gives "FULL", and a null Licence
        /// gives null.
        /// </summary>
        public string LicenceTypeText1 => Licence?.LicenceType.Humanize().Split(' ').FirstOrDefault()?.ToUpper();

        public string LicenceTypeText2
        {
            get
            {
                // Splits the humanized type on single spaces, the same way LicenceTypeText1 does.
                var humanized = Licence?.LicenceType.Humanize().Split(' ');

                // Only text with two or more words yields the last word. With three words, such as
                // "A b c", Text1 is "A", Text2 is "C", and the middle word appears in neither.
                if (humanized is {Length: > 1})
                    return humanized.Last().ToUpper();

                // A single-word type, or no licence, gives null, so only LicenceTypeText1 has
                // text.
                return default;
            }
        }

        /// <summary>
        /// Rebuilt on every OnAppearing and shown as the action-sheet choices by MenuCommand.
        /// </summary>
        private List<string> _menuOptions;

        /// <summary>
        /// The setter only notifies when a different list instance is assigned. Items added to the
        /// current list raise nothing, and MenuCommand reads the list at tap time, so it sees every
        /// item.
        /// </summary>
        public List<string> MenuOptions
        {
            get => _menuOptions;
            set
            {
                if (Equals(_menuOptions, value))
                    return;

                _menuOptions = value;
                OnPropertyChanged(nameof(MenuOptions));
            }
        }

        /// <summary>
        /// Shows MenuOptions in an action sheet and acts on the chosen text. Cases that navigate
        /// break out to the single PushAsync at the end; "cancel", "change licence", "log out" and
        /// the default case return without pushing a page.
        /// </summary>
        public ICommand MenuCommand
        {
            get
            {
                return new Command(async () =>
                                   {
                                       var selected = await DialogService.ActionSheetAsync("Menu", "Cancel", null, MenuOptions.ToArray());

                                       ContentPage page;

                                       // The case labels are lowercase, so the choice is lowered
                                       // before matching; "Add Check Result" from OnAppearing
                                       // matches "add check result".
                                       switch (selected.ToLower())
                                       {
                                           case "cancel":
                                               return;

                                           case "view history":
                                           case "view meet history":
                                               // The history page receives both the loaded Licence
                                               // and the LicenceId used to fetch it.
                                               page = PageFactory.ResolvePageForModel<ViewMeetHistoryPageModel>(vm =>
                                                                                                                {
                                                                                                                    vm.Licence   = Licence;
                                                                                                                    vm.LicenceId = LicenceId;
                                                                                                                });
                                               break;

                                           case "issue infringement":
                                               page = PageFactory.ResolvePageForModel<IssueInfringementPageModel>(vm => vm.Licence = Licence);
                                               break;

                                           case "vehicles":
                                               page = PageFactory.ResolvePageForModel<LicenceVehiclesPageModel>(vm =>
                                                                                                                {
                                                                                                                    vm.Licence           = Licence;
                                                                                                                    vm.SpeedwayUserRole = SpeedwayUserRole;
                                                                                                                });
                                               break;

                                           case "protest":

                                               // CurrentProtestAsync returns a protest id for the
                                               // licence, and 0 is treated as "no current protest".
                                               var currentProtestId = await _speedwayApiClient.CurrentProtestAsync(Licence.Id);

                                               // With id 0 the user goes to lodge a new protest.
                                               // Any other id opens the outcome page for that
                                               // protest, with the id passed along.
                                               if (currentProtestId == 0)
                                                   page = PageFactory.ResolvePageForModel<LodgeProtestPageModel>(vm =>
                                                                                                                 {
                                                                                                                     vm.Licence           = Licence;
                                                                                                                     vm.SpeedwayUserRole = SpeedwayUserRole;
                                                                                                                 });
                                               else
                                                   page = PageFactory.ResolvePageForModel<ProtestOutcomePageModel>(vm =>
                                                                                                                   {
                                                                                                                       vm.Licence           = Licence;
                                                                                                                       vm.SpeedwayUserRole = SpeedwayUserRole;
                                                                                                                       vm.ProtestId        = currentProtestId;
                                                                                                                   });
                                               break;

                                           case "add class":
                                               page = PageFactory.ResolvePageForModel<AddClassPageModel>(vm => vm.Licence = Licence);
                                               break;

                                           case "add check result":
                                               page = PageFactory.ResolvePageForModel<AddCheckResultPageModel>(vm => vm.Licence = Licence);
                                               break;

                                           case "change licence":

                                               // Works directly on the current user's list, so the
                                               // flag changes below land on the objects that are
                                               // then saved.
                                               var speedwayAdditionalLicences = CurrentUser.SpeedwayAdditionalLicences;

                                               // Only paid licences are offered, each labelled
                                               // "Track (Id)"; a licence on track "North" with id
                                               // 12 appears as "North (12)". Including the id keeps
                                               // labels distinct when two licences share a track.
                                               var options = speedwayAdditionalLicences
                                                                        .Where(x => x.IsPaid)
                                                                        .Select(x => new
                                                                                     {
                                                                                         x.Id,
                                                                                         Text = $"{x.Track} ({x.Id})"
                                                                                     })
                                                                        .ToArray();

                                               var selectedText = await DialogService.ActionSheetAsync("Change Licence",
                                                                                                       "Cancel",
                                                                                                       null,
                                                                                                       options.Select(x => x.Text).ToArray());


                                               // A choice that matches no label, such as the cancel
                                               // button, leaves the active licence and LicenceId
                                               // unchanged.
                                               if (options.Any(x => x.Text == selectedText))
                                               {
                                                   var selectedOption = options.FirstOrDefault(x => x.Text == selectedText);

                                                   if (selectedOption != null)
                                                   {
                                                       // Every licence is cleared first so that only the
                                                       // chosen one ends up active.
                                                       speedwayAdditionalLicences.ForEach(x => x.IsActive = false);

                                                       // Looks the licence up by the id taken from the
                                                       // matched option, so the object changed is the one
                                                       // held in the user's list.
                                                       var licence = speedwayAdditionalLicences.First(x => x.Id == selectedOption.Id);
                                                       licence.IsActive = true;

                                                       LicenceId = licence.Id;

                                                       // Writes the changed list back onto the user record
                                                       // before Update saves that record.
                                                       CurrentUser.SetSpeedwayAdditionalLicencesJson(speedwayAdditionalLicences);
                                                       _userManager.Update(CurrentUser);

                                                       // Reloads with the new LicenceId and rebuilds the
                                                       // menu; no page is pushed for this option.
                                                       OnAppearing();
                                                   }
                                               }

                                               return;

                                           case "report injury":
                                               page = PageFactory.ResolvePageForModel<ReportInjuryPageModel>(vm => vm.Licence = Licence);
                                               break;

                                           case "sign off mentor":
                                               page = PageFactory.ResolvePageForModel<SignOffMentorPageModel>(vm => vm.Licence = Licence);
                                               break;

                                           // Logs out, then returns to the root page instead of
                                           // pushing a new one.
                                           case "log out":
                                               await _userManager.LogoutAsync();
                                               await NavigationService.PopToRootAsync();
                                               return;

                                           default:
                                               // Reached by any menu text without a matching case;
                                               // shows an alert that names the text and returns.
                                               await DialogService.AlertAsync("Dev Error", $"Unable to locate model for selected choice '{selected}'");

                                               return;
                                       }

                                       // Shared push for every case that breaks out of the switch
                                       // with a page.
                                       await NavigationService.PushAsync(page, false, true);
                                   });
            }
        }

        /// <summary>
        /// Runs its work inside ErrorWrapper. It resets the menu, loads the licence and then fills
        /// the menu according to SpeedwayUserRole and the licence's flags.
        /// </summary>
        public override void OnAppearing()
        {
            ErrorWrapper(async () =>
                         {
                             // A fresh list is assigned first, so options from an earlier
                             // appearance or another role never carry over.
                             MenuOptions = new List<string>();

                             IsLoading = true;

                             try
                             {
                                 // Assigning Licence also updates Barcode and both licence-type
                                 // texts through the setter.
                                 Licence = await _speedwayApiClient.LicenceAsync(LicenceId);
                             }
                             catch (Exception e)
                             {
                                 // If the load fails, the error message is shown and the page is
                                 // popped, so no menu is built.
                                 DialogService.Toast(e.Message);
                                 await NavigationService.PopAsync();

                                 return;
                             }

                             // Stewards get six options, plus "Sign Off Mentor" at the front when
                             // the licence is a mentor licence.
                             if (SpeedwayUserRole == SpeedwayRole.Steward)
                             {
                                 MenuOptions.AddRange(new List<string>
                                                      {
                                                          "Issue Infringement",
                                                          "Add Check Result",
                                                          "Report Injury",
                                                          "View History",
                                                          "Protest",
                                                          "Log Out"
                                                      });

                                 if (Licence.IsMentorLicence)
                                     MenuOptions.Insert(0, "Sign Off Mentor");
                             }
                             else if (SpeedwayUserRole == SpeedwayRole.OfficialsDeveloper)
                             {
                                 // OfficialsDeveloper gets three options, with no dependence on
                                 // licence flags.
                                 MenuOptions.AddRange(new List<string>
                                                      {
                                                          "Issue Infringement",
                                                          "View History",
                                                          "Log Out"
                                                      });
                             }
                             else
                             {
                                 // Every other role starts with three options and may get more at
                                 // the front from the two checks below.
                                 MenuOptions.AddRange(new List<string>
                                                      {
                                                          "Vehicles",
                                                          "View History",
                                                          "Log Out"
                                                      });

                                 // Because each Insert goes to index 0, "Change Licence" added
                                 // later sits before "Add Class". A full licence with two paid
                                 // licences gives Change Licence, Add Class, Vehicles, View
                                 // History, Log Out.
                                 if (!Licence.IsOneDayOrTrainingLicence)
                                     MenuOptions.Insert(0, "Add Class");

                                 // Switching is offered only when more than one additional licence
                                 // is paid, since a single paid licence leaves nothing to switch
                                 // to.
                                 if (CurrentUser.SpeedwayAdditionalLicences.Count(x => x.IsPaid) > 1)
                                     MenuOptions.Insert(0, "Change Licence");
                             }

                             IsLoading = false;
                         });
        }
    }
}
