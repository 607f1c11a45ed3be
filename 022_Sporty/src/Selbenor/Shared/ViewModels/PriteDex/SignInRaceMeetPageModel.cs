/*
 * Signs a licence holder in to a race meet for one day or a range of days. The caller sets
 * Licence, which fills the transponder number, the gear warning text and the list of competition
 * classes. OnAppearing then loads the tracks and picks a default one. The checkbox-style commands
 * update flags that feed CanSubmit, and CanSubmit in turn enables SignInCommand. Signing in
 * confirms the track and dates with the user, posts a single-date or multi-date request, and may
 * clear gear warning issues. It then saves the chosen dates as defaults, which PopulateDefaults
 * reads back in the constructor the next time the page model is created.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.PriteDex;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    /// <summary>
    /// Defines the <see cref="SignInRaceMeetPageModel" />.
    /// </summary>
    public class SignInRaceMeetPageModel : SuccessPopupBaseModel
    {
        /// <summary>
        /// Defines the _apiClient.
        /// </summary>
        private readonly IPriteDexApiClient _apiClient;

        /// <summary>
        /// Defines the _userManager.
        /// </summary>
        private readonly IUserManager _userManager;

        /// <summary>
        /// Defines the _trackConfirmationService.
        /// </summary>
        private readonly ITrackConfirmationService _trackConfirmationService;

        /// <summary>
        /// Defines the _licence.
        /// </summary>
        private LicenceResponse _licence;

        /// <summary>
        /// Defines the _clearGearWarningComment.
        /// </summary>
        private bool _clearGearWarningComment;

        /// <summary>
        /// Defines the _endDate.
        /// </summary>
        private DateTime? _endDate;

        /// <summary>
        /// Defines the _gearWarningComment.
        /// </summary>
        private string _gearWarningComment;

        /// <summary>
        /// Defines the _requestObservation.
        /// </summary>
        private bool _requestObservation;

        /// <summary>
        /// Defines the _priteDexClasses.
        /// </summary>
        private ObservableCollection<PriteDexClass> _priteDexClasses;

        /// <summary>
        /// Defines the _comments.
        /// </summary>
        private string _comments;

        /// <summary>
        /// Defines the _date.
        /// </summary>
        private DateTime _date;

        /// <summary>
        /// Defines the _hasScrutineeringCardBeenSeen.
        /// </summary>
        private bool _hasScrutineeringCardBeenSeen;

        /// <summary>
        /// Defines the _isGearCheckFailedChecked.
        /// </summary>
        private bool _isGearCheckFailedChecked;

        /// <summary>
        /// Defines the _isGearCheckPassChecked.
        /// </summary>
        private bool _isGearCheckPassChecked;

        /// <summary>
        /// Defines the _transponderNumber.
        /// </summary>
        private string _transponderNumber;

        /// <summary>
        /// Defines the _isTeamsRaceYes.
        /// </summary>
        private bool _isTeamsRaceYes;

        /// <summary>
        /// Defines the _isTeamsRaceNo.
        /// </summary>
        private bool _isTeamsRaceNo;

        /// <summary>
        /// Defines the _selectedTrack.
        /// </summary>
        private TracksResponse.Track _selectedTrack;

        /// <summary>
        /// Defines the _hasPromotionApproval.
        /// </summary>
        private bool _hasPromotionApproval;

        /// <summary>
        /// Defines the _oneDayLicenceApprovedBy.
        /// </summary>
        private string _oneDayLicenceApprovedBy;

        /// <summary>
        /// Defines the _tracks.
        /// </summary>
        private TracksResponse.Track[] _tracks;

        /// <summary>
        /// Initializes a new instance of the <see cref="SignInRaceMeetPageModel"/> class.
        /// </summary>
        /// <param name="apiClient">The api client.</param>
        /// <param name="userManager">The user manager.</param>
        /// <param name="trackConfirmationService">The track confirmation service.</param>
        public SignInRaceMeetPageModel(IPriteDexApiClient apiClient, IUserManager userManager, ITrackConfirmationService trackConfirmationService)
        {
            _apiClient = apiClient;
            _userManager = userManager;
            _trackConfirmationService = trackConfirmationService;

            // This must run after _userManager is assigned, because PopulateDefaults reads the
            // current user.
            PopulateDefaults();
        }

        /// <summary>
        /// The PopulateDefaults.
        /// </summary>
        private void PopulateDefaults()
        {
            // Restores the start and end dates that UpdateDefaults saved, but only when they were
            // saved within the last 24 hours; otherwise Date and EndDate keep their default
            // values.
            var defaults = _userManager.CurrentUser().PriteDexSignInDefaults;
            var updatedOn = defaults.CreatedOn;
            // A null CreatedOn means no sign-in defaults have been saved yet.
            if (updatedOn == null)
            {
                return;
            }

            // Example: defaults saved yesterday at 10:00 are restored at 09:00 today, but not at
            // 11:00, because the cutoff is exactly one day before now.
            if (updatedOn < DateTimeOffset.Now.AddDays(-1))
            {
                return;
            }

            // Date is set before EndDate on purpose, because the EndDate setter clamps against the
            // current Date; a missing saved start date falls back to now.
            Date = defaults.StartDate ?? DateTime.Now;
            EndDate = defaults.EndDate;
        }

        /// <summary>
        /// The UpdateDefaults.
        /// </summary>
        private void UpdateDefaults()
        {
            // Called only after a successful post, so CreatedOn starts the 24-hour reuse window
            // from the moment of the last completed sign-in.
            var defaults = _userManager.CurrentUser();
            var signInDefaults = defaults.PriteDexSignInDefaults;

            signInDefaults.CreatedOn = DateTimeOffset.Now;
            signInDefaults.StartDate = Date;
            signInDefaults.EndDate = EndDate;

            defaults.SetPriteDexSignInDefaults(signInDefaults);
            _userManager.Update(defaults);
        }

        /// <summary>
        /// Occurs when DateTapped.
        /// </summary>
        public event EventHandler DateTapped;

        /// <summary>
        /// Occurs when TrackTapped.
        /// </summary>
        public event EventHandler TrackTapped;

        /// <summary>
        /// Gets a value indicating whether CanSubmit.
        /// </summary>
        public bool CanSubmit => (IsGearCheckPassChecked || (IsGearCheckFailedChecked && !Comments.IsNullOrWhiteSpace()))
                                      && HasScrutineeringCardBeenSeen && TransponderNumber.HasValue();

        /// <summary>
        /// Gets the CheckClassCommand.
        /// </summary>
        public Command<object> CheckClassCommand
        {
            get
            {
                // The getter builds a new Command on every read, so raising a change for a command
                // property makes bound views fetch a fresh instance.
                return new Command<object>(o =>
                {
                    // Flips selection on any parameter that implements IIsSelected; other objects
                    // are ignored.
                    if (o is IIsSelected admin)
                    {
                        admin.IsSelected = !admin.IsSelected;
                    }

                    // ShowTeams depends on which classes are selected, so it is re-raised after
                    // every toggle, even when the parameter was not toggleable.
                    OnPropertyChanged(nameof(ShowTeams));
                });
            }
        }

        /// <summary>
        /// Gets the CheckPromotionApprovalCommand.
        /// </summary>
        public Command CheckPromotionApprovalCommand
        {
            get
            {
                return new Command(() =>
                {
                    HasPromotionApproval = !HasPromotionApproval;
                });
            }
        }

        /// <summary>
        /// Gets the ClearGearWarningCommentCommand.
        /// </summary>
        public ICommand ClearGearWarningCommentCommand
        {
            get
            {
                return new Command(() =>
                {
                    // The flag stays set for the life of this page model and tells SignInCommand
                    // to clear the clearable gear warning issues on the server; setting the
                    // comment to null only hides the text locally.
                    _clearGearWarningComment = true;
                    GearWarningComment = null;
                });
            }
        }

        /// <summary>
        /// Gets or sets the GearWarningComment.
        /// </summary>
        public string GearWarningComment
        {
            get => _gearWarningComment;
            set
            {
                // Ordinal comparison skips the change notification when the text is identical,
                // including when both values are null.
                if (string.Equals(_gearWarningComment, value, StringComparison.Ordinal))
                {
                    return;
                }

                _gearWarningComment = value;
                OnPropertyChanged(nameof(GearWarningComment));
            }
        }

        /// <summary>
        /// Gets the DateTappedCommand.
        /// </summary>
        public Command DateTappedCommand
        {
            get
            {
                return new Command(() =>
                {
                    // The view subscribes to DateTapped to show its date picker.
                    OnDateTapped();
                });
            }
        }

        /// <summary>
        /// Gets the TrackTappedCommand.
        /// </summary>
        public Command TrackTappedCommand
        {
            get
            {
                return new Command(() =>
                {
                    // OnTrackTapped may refuse and show a toast instead of raising TrackTapped.
                    OnTrackTapped();
                });
            }
        }

        /// <summary>
        /// Gets the CheckSomethingCommand.
        /// </summary>
        public Command<string> CheckSomethingCommand
        {
            get
            {
                return new Command<string>(o =>
                {
                    // The string parameter selects the action. The team-race and gear-check pairs
                    // behave like radio buttons, so choosing one side always unsets the other,
                    // while "ScrutineeringCard" toggles a single flag. An unrecognised string
                    // changes nothing.
                    if (o == "IsTeamsRaceYes")
                    {
                        IsTeamsRaceYes = true;
                        IsTeamsRaceNo = false;
                    }

                    if (o == "IsTeamsRaceNo")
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

                    // These notifications fire even when no value changed, so the bound check
                    // marks are refreshed for any parameter, including an unknown one.
                    OnPropertyChanged(nameof(HasScrutineeringCardBeenSeen));
                    OnPropertyChanged(nameof(IsGearCheckPassChecked));
                    OnPropertyChanged(nameof(IsGearCheckFailedChecked));
                });
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether RequestObservation.
        /// </summary>
        public bool RequestObservation
        {
            get => _requestObservation;
            set
            {
                if (_requestObservation == value)
                {
                    return;
                }

                _requestObservation = value;
                OnPropertyChanged(nameof(RequestObservation));
            }
        }

        /// <summary>
        /// Gets or sets the Classes.
        /// </summary>
        public ObservableCollection<PriteDexClass> Classes
        {
            get => _priteDexClasses;
            set
            {
                // Equals compares collection references. ShowTeams is raised because it is
                // computed from Classes.
                if (Equals(_priteDexClasses, value))
                {
                    return;
                }

                _priteDexClasses = value;
                OnPropertyChanged(nameof(ShowTeams));
                OnPropertyChanged(nameof(Classes));
            }
        }

        /// <summary>
        /// Gets or sets the Comments.
        /// </summary>
        public string Comments
        {
            get => _comments;
            set
            {
                if (string.Equals(_comments, value, StringComparison.Ordinal))
                {
                    return;
                }

                // CanSubmit reads Comments when the gear check has failed. SignInCommand is
                // re-raised so the view fetches a command whose CanExecute reflects the new state.
                _comments = value;
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(Comments));
            }
        }

        /// <summary>
        /// Gets or sets the Date.
        /// </summary>
        public DateTime Date
        {
            get => _date;
            set
            {
                if (_date == value)
                {
                    return;
                }

                _date = value;
                OnPropertyChanged(nameof(Date));
            }
        }

        /// <summary>
        /// Gets or sets the EndDate.
        /// </summary>
        public DateTime? EndDate
        {
            get => _endDate;
            set
            {
                if (_endDate == value)
                {
                    return;
                }

                // Caps the end date at midnight seven days ahead and floors it at Date. Example:
                // now is 10 March 15:00, so maxDate is 17 March 00:00; a value of 20 March, or 17
                // March 09:00, is stored as 17 March 00:00, and a value earlier than Date is
                // stored as Date.
                var maxDate = DateTime.Now.AddDays(7).Date;

                // When value is null, both lifted comparisons are false, so null falls through and
                // is stored, which selects the single-day sign-in path.
                if (value > maxDate)
                {
                    _endDate = maxDate;
                    // Raising the change after clamping makes the bound picker re-read the
                    // corrected value instead of keeping the rejected one.
                    OnPropertyChanged(nameof(EndDate));
                    return;
                }

                if (value < Date)
                {
                    _endDate = Date;
                    OnPropertyChanged(nameof(EndDate));
                    return;
                }

                _endDate = value;
                OnPropertyChanged(nameof(EndDate));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HasScrutineeringCardBeenSeen.
        /// </summary>
        public bool HasScrutineeringCardBeenSeen
        {
            get => _hasScrutineeringCardBeenSeen;
            set
            {
                if (_hasScrutineeringCardBeenSeen == value)
                {
                    return;
                }

                _hasScrutineeringCardBeenSeen = value;
                // These raised names cover everything that reads the flag: the submit gate, the
                // sign-in command's CanExecute and the command that toggles the flag.
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(CheckSomethingCommand));
                OnPropertyChanged(nameof(HasScrutineeringCardBeenSeen));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsGearCheckFailedChecked.
        /// </summary>
        public bool IsGearCheckFailedChecked
        {
            get => _isGearCheckFailedChecked;
            set
            {
                if (_isGearCheckFailedChecked == value)
                {
                    return;
                }

                _isGearCheckFailedChecked = value;
                // CanSubmit accepts either gear-check state under different conditions, so each
                // change re-evaluates it.
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(IsGearCheckFailedChecked));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsGearCheckPassChecked.
        /// </summary>
        public bool IsGearCheckPassChecked
        {
            get => _isGearCheckPassChecked;
            set
            {
                if (_isGearCheckPassChecked == value)
                {
                    return;
                }

                _isGearCheckPassChecked = value;
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(IsGearCheckPassChecked));
            }
        }

        /// <summary>
        /// Gets or sets the TransponderNumber.
        /// </summary>
        public string TransponderNumber
        {
            get => _transponderNumber;
            set
            {
                if (string.Equals(_transponderNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                _transponderNumber = value;
                // CanSubmit requires a transponder number, so each edit re-evaluates whether
                // sign-in is allowed.
                OnPropertyChanged(nameof(CanSubmit));
                OnPropertyChanged(nameof(SignInCommand));
                OnPropertyChanged(nameof(TransponderNumber));
            }
        }

        /// <summary>
        /// Gets or sets the Licence.
        /// </summary>
        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value))
                {
                    return;
                }

                // The setter dereferences the new licence and its Issues collection, so a non-null
                // licence with non-null Issues is required.
                _licence = value;
                OnPropertyChanged(nameof(TrackTappedCommand));
                OnPropertyChanged(nameof(Licence));
                // Assigning through the property, not the field, raises the CanSubmit and
                // SignInCommand notifications for the licence's transponder.
                TransponderNumber = _licence.TransponderNumber;

                // Appends to whatever text is already there, using a single space in place of a
                // null comment. Example: starting from null, issue comments "A", null, "B" give
                // "A", then "A ", then "A B".
                foreach (var i in _licence.Issues)
                {
                    GearWarningComment += i.GearWarningComment ?? " ";
                }

                var competitionClasses = new List<PriteDexClass>();
                // A licence without competition classes produces an empty class list rather than a
                // null one.
                if (_licence.CompetitionClass != null)
                {
                    foreach (var competitionClass in _licence.CompetitionClass)
                    {
                        // Each class's kart number starts as "#" followed by the licence racing
                        // number; for example, racing number 12 gives "#12", and a null racing
                        // number still gives "#".
                        competitionClasses.Add(new PriteDexClass
                        {
                            ClassName = competitionClass.Name,
                            Id = competitionClass.Id,
                            SupportsTeams = competitionClass.Name.SupportsPriteDexsTeams(),
                            KartNumber = "#" + Licence.RacingNumber,
                        });
                    }
                }

                // Assigning through the Classes setter raises ShowTeams and Classes for the new
                // list.
                Classes = new ObservableCollection<PriteDexClass>(competitionClasses.ToArray());
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsTeamsRaceYes.
        /// </summary>
        public bool IsTeamsRaceYes
        {
            get => _isTeamsRaceYes;
            set
            {
                if (_isTeamsRaceYes == value)
                {
                    return;
                }

                _isTeamsRaceYes = value;
                OnPropertyChanged(nameof(IsTeamsRaceYes));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsTeamsRaceNo.
        /// </summary>
        public bool IsTeamsRaceNo
        {
            get => _isTeamsRaceNo;
            set
            {
                if (_isTeamsRaceNo == value)
                {
                    return;
                }

                _isTeamsRaceNo = value;
                OnPropertyChanged(nameof(IsTeamsRaceNo));
            }
        }

        /// <summary>
        /// Gets a value indicating whether ShowTeams.
        /// </summary>
        public bool ShowTeams => Classes?.Any(c => c.IsSelected && c.SupportsTeams) == true;

        /// <summary>
        /// Gets or sets the SelectedTrack.
        /// </summary>
        public TracksResponse.Track SelectedTrack
        {
            get => _selectedTrack;
            set
            {
                if (Equals(_selectedTrack, value))
                {
                    return;
                }

                _selectedTrack = value;
                OnPropertyChanged(nameof(SelectedTrack));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether HasPromotionApproval.
        /// </summary>
        public bool HasPromotionApproval
        {
            get => _hasPromotionApproval;
            set
            {
                if (_hasPromotionApproval == value)
                {
                    return;
                }

                _hasPromotionApproval = value;
                // The command is re-raised so the view rebinds to a fresh instance alongside the
                // new checked state.
                OnPropertyChanged(nameof(CheckPromotionApprovalCommand));
                OnPropertyChanged(nameof(HasPromotionApproval));
            }
        }

        /// <summary>
        /// Gets or sets the OneDayLicenceApprovedBy.
        /// </summary>
        public string OneDayLicenceApprovedBy
        {
            get => _oneDayLicenceApprovedBy;
            set
            {
                if (string.Equals(_oneDayLicenceApprovedBy, value, StringComparison.Ordinal))
                {
                    return;
                }

                _oneDayLicenceApprovedBy = value;
                OnPropertyChanged(nameof(OneDayLicenceApprovedBy));
            }
        }

        /// <summary>
        /// Gets the SignInCommand.
        /// </summary>
        public ICommand SignInCommand
        {
            get
            {
                // Before anything is sent, the steps run in order: the kart number check,
                // CanSubmit, and the user's confirmation of the track or dates. CanExecute mirrors
                // CanSubmit and also blocks re-entry while IsLoading is true.
                return new AsyncCommand(async () =>
                {
                    // Only selected classes are checked; a kart number counts as missing only if
                    // it is blank, so the "#" prefix from the Licence setter passes unless the
                    // user cleared the field.
                    if (Classes.Any(x => x.IsSelected && x.KartNumber.IsNullOrWhiteSpace()))
                    {
                        DialogService.Toast("Kart Number must be provided for each selected class", true);
                        return;
                    }

                    // CanSubmit is true when the gear check passed, or failed with non-blank
                    // Comments, and the scrutineering card was seen and a transponder number is
                    // present.
                    if (!CanSubmit)
                    {
                        return;
                    }

                    // A set EndDate selects the multi-day path, so the confirmation shows the date
                    // range; otherwise only the track is confirmed.
                    if (EndDate.HasValue)
                    {
                        if (!await _trackConfirmationService.ConfirmTrackAndDateIsCorrectAsync(SelectedTrack.Name, Date, EndDate.Value))
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (!await _trackConfirmationService.ConfirmTrackIsCorrectAsync(SelectedTrack.Name))
                        {
                            return;
                        }
                    }

                    // IsLoading is raised only after the confirmation, so declining it leaves the
                    // command usable.
                    IsLoading = true;

                    try
                    {
                        var user = _userManager.CurrentUser();
                        // The chosen track id is saved to the user record before posting, so it is
                        // kept even if the post later fails.
                        user.LastSelectedPriteDexTrackId = SelectedTrack.Id;
                        _userManager.Update(user);

                        if (EndDate.HasValue)
                        {
                            await PostMultiAsync();
                        }
                        else
                        {
                            await PostSingleAsync();
                        }

                        // Only issues that are clearable, need no photo and have a non-blank gear
                        // warning comment are cleared. They are cleared one at a time with an
                        // empty photo list, and a failure partway through leaves earlier clears in
                        // place and skips UpdateDefaults and the popup.
                        if (_clearGearWarningComment)
                        {
                            var gearWarningIssuesToClear = Licence.Issues.Where(x => x.CanBeCleared && !x.RequiresPhoto && !x.GearWarningComment.IsNullOrWhiteSpace()).ToArray();

                            foreach (var i in gearWarningIssuesToClear)
                            {
                                await _apiClient.ClearIssueAsync(new ClearIssueRequest
                                {
                                    IssueId = i.Id,
                                    Photos = new List<byte[]>(),
                                    Type = i.Type,
                                    LicenceId = Licence.Id
                                });
                            }
                        }

                        // Dates are saved as defaults only after the sign-in and any issue
                        // clearing have succeeded.
                        UpdateDefaults();

                        // IsLoading stays true on success, so the command remains disabled while
                        // the success popup is shown.
                        ShowSuccessPopup = true;
                        OnSuccessPopup();
                    }
                    catch (Flurl.Http.FlurlHttpException ex)
                    {
                        // HTTP failures from Flurl show the server's message; any other exception
                        // shows a generic message. In both cases IsLoading is reset so the user
                        // can retry.
                        IsLoading = false;
                        DialogService.Toast(ex.Message, true);
                    }
                    catch (Exception)
                    {
                        IsLoading = false;
                        DialogService.Toast("There was an issue. Please try again.", true);
                    }
                }, () => CanSubmit && !IsLoading);
            }
        }

        /// <summary>
        /// The PostMultiAsync.
        /// </summary>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task PostMultiAsync()
        {
            // EndDate has a value here because SignInCommand takes this path only when EndDate is
            // set.
            var dates = new List<DateTime>();
            // Steps one day at a time, comparing calendar dates only, so the time of day cannot
            // drop the last day; each entry keeps Date's time. Example: 10 March 14:30 to 12 March
            // gives 10, 11 and 12 March, each at 14:30.
            for (var d = Date; d.Date <= EndDate.Value.Date; d = d.AddDays(1))
            {
                dates.Add(d);
            }

            // Except for Dates, this request carries the same fields as PostSingleAsync, so the
            // two must be changed together. A gear check that did not pass is sent as Fail, and
            // IsTeamsRace is true only when "Yes" was chosen.
            var request = new SignInRequestMulti
            {
                RequestObservation = RequestObservation,
                LicenceId = Licence.Id,
                SprintRating = Licence.SprintRating,
                RoadRating = Licence.RoadRating,
                RacingNumber = Licence.RacingNumber,
                TransponderNumber = TransponderNumber,
                ClassIds = Classes.Where(x => x.IsSelected).Select(x => x.Id).ToArray(),
                KartNumbers = Classes.Where(x => x.IsSelected).Select(x => new SignInRequestBase.KartNumberAndClass
                {
                    ClassName = x.ClassName,
                    KartNumber = x.KartNumber,
                }).ToArray(),
                Dates = dates,
                TrackId = SelectedTrack.Id,
                GearCheckState = IsGearCheckPassChecked ? PassFail.Pass : PassFail.Fail,
                HasScrutineeringCardBeenSeen = HasScrutineeringCardBeenSeen,
                Comments = Comments,
                IsTeamsRace = IsTeamsRaceYes,
                OneDayLicenceApproved = HasPromotionApproval,
                OneDayLicenceApprovedBy = OneDayLicenceApprovedBy,
            };

            await _apiClient.SignInAsync(request);
        }

        /// <summary>
        /// The PostSingleAsync.
        /// </summary>
        /// <returns>The <see cref="Task"/>.</returns>
        private async Task PostSingleAsync()
        {
            // Sends one Date and otherwise mirrors the fields built in PostMultiAsync.
            var request = new SignInRequestSingle
            {
                RequestObservation = RequestObservation,
                LicenceId = Licence.Id,
                SprintRating = Licence.SprintRating,
                RoadRating = Licence.RoadRating,
                RacingNumber = Licence.RacingNumber,
                TransponderNumber = TransponderNumber,
                ClassIds = Classes.Where(x => x.IsSelected).Select(x => x.Id).ToArray(),
                KartNumbers = Classes.Where(x => x.IsSelected).Select(x => new SignInRequestBase.KartNumberAndClass
                {
                    ClassName = x.ClassName,
                    KartNumber = x.KartNumber,
                }).ToArray(),
                Date = Date,
                TrackId = SelectedTrack.Id,
                GearCheckState = IsGearCheckPassChecked ? PassFail.Pass : PassFail.Fail,
                HasScrutineeringCardBeenSeen = HasScrutineeringCardBeenSeen,
                Comments = Comments,
                IsTeamsRace = IsTeamsRaceYes,
                OneDayLicenceApproved = HasPromotionApproval,
                OneDayLicenceApprovedBy = OneDayLicenceApprovedBy,
            };

            await _apiClient.SignInAsync(request);
        }

        /// <summary>
        /// Gets or sets the Tracks.
        /// </summary>
        public TracksResponse.Track[] Tracks
        {
            get => _tracks;
            set
            {
                if (Equals(_tracks, value))
                {
                    return;
                }

                _tracks = value;
                OnPropertyChanged(nameof(Tracks));
            }
        }

        /// <summary>
        /// The OnAppearing.
        /// </summary>
        public override async void OnAppearing()
        {
            // This is an async void override, so every failure must be caught here; on any
            // exception the page is popped off the navigation stack.
            base.OnAppearing();

            try
            {
                IsLoading = true;
                // Resets Date to the current time, so it replaces any start date restored by
                // PopulateDefaults in the constructor.
                Date = DateTime.Now;
                // Licence must already be set, because its home track id is used to order the
                // track list and to choose the default track.
                Tracks = (await _apiClient.TracksAsync()).TracksOrdered(Licence.TrackId);
                SelectedTrack = _userManager.CurrentUser().GetDefaultPriteDexTrack(Tracks, Licence.TrackId);

                // IsLoading is cleared only on success; on failure the page is closed instead.
                IsLoading = false;
            }
            catch (Exception)
            {
                await NavigationService.PopAsync(true);
            }
        }

        /// <summary>
        /// The OnDateTapped.
        /// </summary>
        public void OnDateTapped()
        {
            // Raised with empty arguments; the view's handler is expected to show a date picker
            // and write the result back to Date or EndDate.
            DateTapped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The OnTrackTapped.
        /// </summary>
        public void OnTrackTapped()
        {
            // Licences of type "YouthMentor" cannot open the track picker and keep the default
            // track chosen in OnAppearing.
            if (Licence.LicenceType.EqualsAny("YouthMentor"))
            {
                DialogService.Toast("You may only race your home track", false);
                return;
            }

            TrackTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
