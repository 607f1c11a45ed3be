/*
 * Drives the form for signing a licence holder in to a speedway race meet, practice or training
 * session. A caller must assign Licence before the page appears, because OnAppearing, the commands
 * and the class list all read it. Its setter fills Classes and the gear warning text. OnAppearing
 * loads the tracks and picks a default one. The check commands set the gear check, scrutineering
 * and team flags that make up CanSubmit. SignInCommand then sends one sign-in request, optionally
 * clears gear issues afterwards, and raises the success popup from the base class.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Flurl.Http;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using static Sporty.Api.Speedway.Response.TracksResponse;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Models;
using Sporty.Shared.Managers;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class SignInRaceMeetPageModel : SuccessPopupBaseModel
    {
        private readonly ISpeedwayApiClient _apiClient;
        private readonly IUserManager _userManager;

        private LicenceResponse _licence;
        /// <summary>
        /// Set only by ClearGearWarningCommentCommand and read only after a successful sign-in,
        /// where it decides whether the licence's clearable gear issues are cleared too.
        /// </summary>
        private bool _clearGearWarningComment;

        public SignInRaceMeetPageModel(ISpeedwayApiClient apiClient,
            IUserManager userManager)
        {
            _apiClient = apiClient;
            _userManager = userManager;
            _currentUser = _userManager.CurrentUser();
            // The first entry, "Meet", is the default permit type until the user picks another
            // from the list the view shows.
            PermitTypes = new[] {"Meet", "Practice", "Training"};
            SelectedPermitType = PermitTypes.First();
        }

        public event EventHandler DateTapped;
        public event EventHandler TrackTapped;
        public event EventHandler PermitTypesTapped;

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this reads (pass || (fail &amp;&amp; comment))
        /// &amp;&amp; card seen. For example, with Fail checked, Comments "  " and the card seen,
        /// the result is false: a failed gear check needs a non-blank comment, while a pass needs
        /// none.
        /// </summary>
        public bool CanSubmit => (IsGearCheckPassChecked || IsGearCheckFailedChecked && !Comments.IsNullOrWhiteSpace())
                                 && HasScrutineeringCardBeenSeen;


        /// <summary>
        /// Toggles the tapped class item in place. That does not run the Classes setter, so
        /// ShowTeams is raised here by hand to re-run the teams test.
        /// </summary>
        public Command<object> CheckClassCommand => new Command<object>(o =>
        {
            if (o is SelectListItem<int> a)
            {
                a.IsSelected = !a.IsSelected;
            }

            OnPropertyChanged(nameof(ShowTeams));
        });

        public Command CheckPromotionApprovalCommand => new Command(() =>
        {
            HasPromotionApproval = !HasPromotionApproval;
        });


        public System.Windows.Input.ICommand ClearGearWarningCommentCommand
        {
            // Blanks the shown warning text and records that the underlying issues should be
            // cleared. No request is made until SignInCommand succeeds.
            get { return new Command(() => { _clearGearWarningComment = true; GearWarningComment = null; }); }
        }


        string gearWarningComment;

        public string GearWarningComment
        {
            get => gearWarningComment;
            set
            {
                if (string.Equals(gearWarningComment, value, StringComparison.Ordinal)) return;
                gearWarningComment = value;
                OnPropertyChanged(nameof(GearWarningComment));
            }
        }

        public Command DateTappedCommand => new Command(() => OnDateTapped());

        public Command TrackTappedCommand => new Command(() => OnTrackTapped());

        public Command PermitTypesTappedCommand => new Command(() =>
            PermitTypesTapped?.Invoke(this, EventArgs.Empty));

        /// <summary>
        /// The view passes a tag string. The team flags and the gear pass/fail flags are each set
        /// as mutually exclusive pairs, while the scrutineering tag toggles. Any other tag changes
        /// nothing but still raises the three change notifications.
        /// </summary>
        public Command<string> CheckSomethingCommand => new Command<string>(o =>
        {
            if (o == nameof(IsTeamsRaceYes))
            {
                IsTeamsRaceYes = true;
                IsTeamsRaceNo = false;
            }

            if (o == nameof(IsTeamsRaceNo))
            {
                IsTeamsRaceYes = false;
                IsTeamsRaceNo = true;
            }

            if (o == "GearCheckPass")
            {
                IsGearCheckFailedChecked = false;
                IsGearCheckPassChecked = true;
            }

            if (o == "GearCheckFail")
            {
                IsGearCheckPassChecked = false;
                IsGearCheckFailedChecked = true;
            }

            if (o == "ScrutineeringCard")
            {
                HasScrutineeringCardBeenSeen = !HasScrutineeringCardBeenSeen;
            }

            OnPropertyChanged(nameof(HasScrutineeringCardBeenSeen));
            OnPropertyChanged(nameof(IsGearCheckPassChecked));
            OnPropertyChanged(nameof(IsGearCheckFailedChecked));
        });

        ObservableCollection<SelectListItem<int>> classes;

        public ObservableCollection<SelectListItem<int>> Classes
        {
            get => classes;
            set
            {
                if (Equals(classes, value)) return;
                classes = value;
                OnPropertyChanged(nameof(ShowTeams));
                OnPropertyChanged(nameof(Classes));
            }
        }

        string comments;

        public string Comments
        {
            get => comments;
            set
            {
                if (string.Equals(comments, value, StringComparison.Ordinal)) return;
                comments = value;
                // Commands here are built anew on each get, so raising SignInCommand makes the
                // binding fetch a fresh Command. That makes it re-query CanExecute against the new
                // CanSubmit.
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(Comments));
            }
        }

        DateTime date;
        private Shared.Dal.PersistenceModels.Officials.UserLoginDetails _currentUser;

        public DateTime Date
        {
            get => date;
            set
            {
                if (DateTime.Equals(date, value)) return;
                date = value;
                OnPropertyChanged(nameof(Date));
            }
        }

        bool hasScrutineeringCardBeenSeen;

        public bool HasScrutineeringCardBeenSeen
        {
            get => hasScrutineeringCardBeenSeen;
            set
            {
                if (hasScrutineeringCardBeenSeen == value) return;
                hasScrutineeringCardBeenSeen = value;
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(CheckSomethingCommand));
                OnPropertyChanged(nameof(HasScrutineeringCardBeenSeen));
            }
        }

        bool isGearCheckFailedChecked;

        public bool IsGearCheckFailedChecked
        {
            get => isGearCheckFailedChecked;
            set
            {
                if (isGearCheckFailedChecked == value) return;
                isGearCheckFailedChecked = value;
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(IsGearCheckFailedChecked));
            }
        }

        bool isGearCheckPassChecked;

        public bool IsGearCheckPassChecked
        {
            get => isGearCheckPassChecked;
            set
            {
                if (isGearCheckPassChecked == value) return;
                isGearCheckPassChecked = value;
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(IsGearCheckPassChecked));
            }
        }

        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value)) return;
                _licence = value;

                OnPropertyChanged(nameof(TrackTappedCommand));
                OnPropertyChanged(nameof(Licence));

                // Each issue's warning is appended with a trailing space to whatever text is
                // already there. For example, warnings "A" and "B" on an empty comment give "A B
                // ".
                foreach (var issue in _licence.Issues)
                {
                    GearWarningComment += issue.GearWarningComment + " ";
                }

                // The primary class comes first and starts selected. Additional classes follow
                // unselected, so by default only the primary class is sent.
                var classList = new List<SelectListItem<int>>
                {
                    new SelectListItem<int>
                    {
                        Text = _licence.PrimaryClass.DisplayName,
                        IsSelected = true,
                        Value = _licence.PrimaryClass.Id
                    }
                };

                foreach (var additionalClass in _licence.AdditionalClasses)
                {
                    classList.Add(new SelectListItem<int>
                    {
                        Text = additionalClass.DisplayName,
                        Value = additionalClass.Id
                    });
                }

                // Going through the Classes setter raises ShowTeams as well as Classes.
                Classes = new ObservableCollection<SelectListItem<int>>(classList.ToArray());
            }
        }

        bool isTeamsRaceYes;

        public bool IsTeamsRaceYes
        {
            get => isTeamsRaceYes;
            set
            {
                if (isTeamsRaceYes == value) return;
                isTeamsRaceYes = value;
                OnPropertyChanged(nameof(IsTeamsRaceYes));
            }
        }

        bool isTeamsRaceNo;

        public bool IsTeamsRaceNo
        {
            get => isTeamsRaceNo;
            set
            {
                if (isTeamsRaceNo == value) return;
                isTeamsRaceNo = value;
                OnPropertyChanged(nameof(IsTeamsRaceNo));
            }
        }

        /// <summary>
        /// Exact, case-sensitive match against these eight class names. For example, "Stockcar
        /// (CE)" counts as a teams class, but "stockcar" does not.
        /// </summary>
        private bool ClassIsTeams(string text) =>
            text == "Superstock" ||
            text == "Stockcar" ||
            text == "Superstocks" ||
            text == "Stockcars" ||
            text == "Superstock (CE)" ||
            text == "Stockcar (CE)" ||
            text == "Superstocks (CE)" ||
            text == "Stockcars (CE)";

        /// <summary>
        /// True when at least one selected class is a teams class. It is false while Classes is
        /// still null.
        /// </summary>
        public bool ShowTeams => Classes?.Any(c => c.IsSelected && ClassIsTeams(c.Text)) ?? false;

        Track selectedTrack;

        public Track SelectedTrack
        {
            get => selectedTrack;
            set
            {
                if (Equals(selectedTrack, value)) return;
                selectedTrack = value;
                OnPropertyChanged(nameof(SelectedTrack));
            }
        }

        bool hasPromotionApproval;

        public bool HasPromotionApproval
        {
            get => hasPromotionApproval;
            set
            {
                if (hasPromotionApproval == value) return;
                hasPromotionApproval = value;
                OnPropertyChanged(nameof(CheckPromotionApprovalCommand));
                OnPropertyChanged(nameof(HasPromotionApproval));
            }
        }

        string oneDayLicenceApprovedBy;

        public string OneDayLicenceApprovedBy
        {
            get => oneDayLicenceApprovedBy;
            set
            {
                if (string.Equals(oneDayLicenceApprovedBy, value, StringComparison.Ordinal)) return;
                oneDayLicenceApprovedBy = value;
                OnPropertyChanged(nameof(OneDayLicenceApprovedBy));
            }
        }

        public Command SignInCommand => new Command(
            async () =>
            {
                // Re-checked here because Execute can be reached without the binding consulting
                // CanExecute.
                if (!CanSubmit) return;

                // One-day and training licences need both the approval flag and a non-blank
                // approver name. Each missing item stops the sign-in with its own toast.
                if (Licence.IsOneDayOrTrainingLicence)
                {
                    if (!HasPromotionApproval)
                    {
                        DialogService.Toast("Promotion approval is required for a One Day licence", true);
                        return;
                    }

                    if (OneDayLicenceApprovedBy.IsNullOrWhiteSpace())
                    {
                        DialogService.Toast("Promotion approved by is required for a One Day licence", true);
                        return;
                    }
                }

                IsLoading = true;
                try
                {
                    // The chosen track is stored on the local user before the request, so it stays
                    // saved even if the sign-in call then fails.
                    _currentUser.LastSelectedSpeedwayTrackId = SelectedTrack.Id;
                    _userManager.Update(_currentUser);

                    // GearCheckState is Fail whenever Pass is not checked. IsTeamsRace is false
                    // when neither team option was chosen. ClassIds lists only the selected items,
                    // in list order.
                    await _apiClient.SignInAsync(new SignInRequest
                    {
                        LicenceId = Licence.Id,
                        ClassIds = Classes.Where(x => x.IsSelected).Select(x => x.Value).ToArray(),
                        Date = Date,
                        TrackId = SelectedTrack.Id,
                        GearCheckState = IsGearCheckPassChecked ? PassFail.Pass : PassFail.Fail,
                        HasScrutineeringCardBeenSeen = HasScrutineeringCardBeenSeen,
                        Comments = Comments,
                        IsTeamsRace = IsTeamsRaceYes,
                        OneDayLicenceApproved = HasPromotionApproval,
                        OneDayLicenceApprovedBy = OneDayLicenceApprovedBy,
                        PermitType = SelectedPermitType
                    });

                    if (_clearGearWarningComment)
                    {
                        // Only issues that can be cleared, need no photo and carry a warning text
                        // are cleared. They are sent one at a time with an empty photo list, and
                        // the first failure drops into the catch blocks below.
                        var issues = Licence.Issues.Where(x =>
                                x.CanBeCleared &&
                                !x.RequiresPhoto &&
                                !x.GearWarningComment.IsNullOrWhiteSpace())
                            .ToArray();
                        foreach (var issue in issues)
                        {
                            await _apiClient.ClearIssueAsync(new ClearIssueRequest
                            {
                                IssueId = issue.Id,
                                Photos = new List<byte[]>(),
                                Type = issue.Type,
                                LicenceId = Licence.Id,
                            });
                        }
                    }

                    // IsLoading is left true on this path; only the two catch blocks reset it.
                    ShowSuccessPopup = true;

                    OnSuccessPopup();
                }
                catch (FlurlHttpException e)
                {
                    // HTTP failures show the server's message. Any other exception shows a generic
                    // retry message.
                    IsLoading = false;
                    DialogService.Toast(e.Message, true);
                }
                catch (Exception)
                {
                    IsLoading = false;
                    DialogService.Toast("There was an issue. Please try again.", true);
                }
            },
            () => CanSubmit && !IsLoading);

        public Track[] Tracks
        {
            get => tracks;
            set
            {
                if (Equals(tracks, value)) return;
                tracks = value;
                OnPropertyChanged(nameof(Tracks));
            }
        }

        public string[] PermitTypes
        {
            get => permitTypes;
            set
            {
                if (Equals(permitTypes, value)) return;
                permitTypes = value;
                OnPropertyChanged(nameof(PermitTypes));
            }
        }

        string selectedPermitType;
        private Track[] tracks;
        private string[] permitTypes;

        public string SelectedPermitType
        {
            get => selectedPermitType;
            set
            {
                if (string.Equals(selectedPermitType, value, StringComparison.Ordinal)) return;
                selectedPermitType = value;
                OnPropertyChanged(nameof(SelectedPermitType));
            }
        }

        /// <summary>
        /// Any exception while loading tracks closes the page, so the form never shows without a
        /// track list.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                IsLoading = true;
                // Defaults the meet date to the current local date and time each time the page
                // appears.
                Date = DateTime.Now;
                var tracks = await _apiClient.TracksAsync();
                Tracks = tracks.Tracks.ToArray();

                // A one-day or training licence may only sign in at its own track, so the list is
                // narrowed to Licence.TrackId. If the user lacks that track, a toast shows, there
                // is a one-second pause so it can be read, and the page is popped.
                if (Licence.IsOneDayOrTrainingLicence)
                {
                    Tracks = Tracks.Where(x => x.Id == Licence.TrackId).ToArray();
                    if (!Tracks.Any())
                    {
                        DialogService.Toast("You do not have access to this users track to sign them in", true);
                        await Task.Delay(1000);
                        await NavigationService.PopAsync(true);
                        return;
                    }
                }

                // The default comes from the stored user, given the narrowed list and the
                // licence's track.
                SelectedTrack = _currentUser.GetDefaultSpeedwayTrack(Tracks, Licence.TrackId);

                IsLoading = false;
            }
            catch (Exception)
            {
                await NavigationService.PopAsync(true);
            }
        }

        public void OnDateTapped()
        {
            DateTapped?.Invoke(this, EventArgs.Empty);
        }

        public void OnTrackTapped()
        {
            // Youth mentor licences cannot open the track picker and are held to the preselected
            // track.
            if (Licence.LicenceType.EqualsAny("YouthMentor"))
            {
                DialogService.Toast("You may only race your home track", false);
                return;
            }

            TrackTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
