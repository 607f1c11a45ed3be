/*
 * Backs the race-meet sign-in page. Once a licence is assigned, the model fills in the transponder
 * number, the gear warning text and one selectable class per competition class; OnAppearing then
 * loads the tracks and picks a default. The user ticks boxes through the string-keyed
 * CheckSomethingCommand and chooses classes, a track, and either one day or a date range, while
 * CanSubmit decides when SignInCommand may run. Signing in asks for confirmation, re-reads the
 * licence, posts a one-day or multi-day request, can clear gear warning issues, and saves the
 * dates as per-user defaults that the constructor reloads within a day.
 */
using Polly;
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Abstractions;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.PriteDex;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.PriteDex;

public class SignInRaceMeetPageModel : SuccessPopupBaseModel
{
    private readonly IPriteDexApiClient _apiClient;
    private readonly IUserManager _userManager;
    private readonly ILogger<SignInRaceMeetPageModel> _logger;
    private readonly ITrackConfirmationService _trackConfirmationService;
    private string _readDriversBriefingTitle = "I have read the driver's briefing supplied\r\n(Group E & hosted)";

    public SignInRaceMeetPageModel(IPriteDexApiClient apiClient,
        IUserManager userManager,
        ILogger<SignInRaceMeetPageModel> logger,
        ITrackConfirmationService trackConfirmationService)
    {
        _apiClient = apiClient;
        _userManager = userManager;
        _logger = logger;
        _trackConfirmationService = trackConfirmationService;
        // Runs after the services are stored because it reads the current user through
        // _userManager.
        PopulateDefaults();
    }

    private void PopulateDefaults()
    {
        var sessions = _userManager.CurrentUser().PriteDexSignInDefaults;
        if (sessions.CreatedOn is null)
        {
            return;
        }

        if (sessions.CreatedOn < DateTimeOffset.Now.AddDays(-1))
        {
            return;
        }

        // A saved record with no start date still restores its end date, with Date falling back to
        // now. EndDate is assigned after Date so its setter compares against the restored start.
        Date = sessions.StartDate ?? DateTime.Now;
        EndDate = sessions.EndDate;
    }

    /// <summary>
    /// Called only after a successful sign-in, so the next page opened within a day starts with the
    /// same start and end dates.
    /// </summary>
    private void UpdateDefaults()
    {
        var user = _userManager.CurrentUser();
        var sessions = user.PriteDexSignInDefaults;
        sessions.CreatedOn = DateTimeOffset.Now;
        sessions.StartDate = Date;
        sessions.EndDate = EndDate;
        user.SetPriteDexSignInDefaults(sessions);
        _userManager.Update(user);
    }

    public event EventHandler DateTapped;

    public event EventHandler TrackTapped;

    /// <summary>
    /// True when the gear check passed, or failed with a non-blank comment, and the scrutineering
    /// card has been seen and a transponder number is present. For example, failed gear with an
    /// empty comment blocks submission even when the other two conditions hold. SignInCommand uses
    /// this both as its CanExecute and as a guard inside the command.
    /// </summary>
    public bool CanSubmit
    {
        get
        {
            if ((IsGearCheckPassChecked ||
                (IsGearCheckFailedChecked && !Comments.IsNullOrWhiteSpace()))
                && HasScrutineeringCardBeenSeen && TransponderNumber.HasValue())
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Toggles IsSelected on any item that implements IIsSelected. It then raises ShowTeams,
    /// because a change to one class's selection is not otherwise seen by this model.
    /// </summary>
    public Command<object> CheckClassCommand
    {
        get
        {
            return new Command<object>((o) =>
            {
                if (o is IIsSelected model)
                {
                    model.IsSelected = !model.IsSelected;
                }

                OnPropertyChanged(nameof(ShowTeams));
            });
        }
    }

    /// <summary>
    /// A new command object is built on every read. Raising a change for this name, as
    /// HasPromotionApproval does, makes bindings fetch a fresh instance.
    /// </summary>
    public ICommand CheckPromotionApprovalCommand
    {
        get
        {
            return new RelayCommand(() =>
            {
                HasPromotionApproval = !HasPromotionApproval;
            });
        }
    }

    /// <summary>
    /// Set only by ClearGearWarningCommentCommand and never reset in this class. While true, every
    /// sign-in attempt clears the qualifying issues on the licence.
    /// </summary>
    private bool _clearGearWarningComment;

    public ICommand ClearGearWarningCommentCommand
    {
        get
        {
            return new RelayCommand(() =>
            {
                _clearGearWarningComment = true;
                GearWarningComment = null;
            });
        }
    }

    private string _gearWarningComment;

    public string GearWarningComment
    {
        get => _gearWarningComment;
        set
        {
            if (string.Equals(_gearWarningComment, value, StringComparison.Ordinal))
                return;
            _gearWarningComment = value;
            OnPropertyChanged(nameof(GearWarningComment));
        }
    }

    /// <summary>
    /// Only raises DateTapped; the view that subscribes decides what a tap shows.
    /// </summary>
    public ICommand DateTappedCommand
    {
        get
        {
            return new RelayCommand(() =>
            {
                OnDateTapped();
            });
        }
    }


    public ICommand TrackTappedCommand
    {
        get
        {
            return new RelayCommand(() =>
            {
                OnTrackTapped();
            });
        }
    }

    /// <summary>
    /// One command serves several check boxes, keyed by the string parameter. The two teams-race
    /// values and the two gear-check values behave as exclusive pairs. The scrutineering card and
    /// briefing values toggle. Any other string changes nothing but still raises the four
    /// notifications below.
    /// </summary>
    public ICommand CheckSomethingCommand
    {
        get
        {
            return new Command<string>((string o) =>
            {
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

                if (o == "ReadDriversBriefing")
                {
                    ReadDriversBriefing = !ReadDriversBriefing;
                }

                // These notifications fire whatever the parameter was, so the bound boxes re-read
                // their state even when a setter returned early because the value did not change.
                OnPropertyChanged(nameof(HasScrutineeringCardBeenSeen));
                OnPropertyChanged(nameof(IsGearCheckPassChecked));
                OnPropertyChanged(nameof(IsGearCheckFailedChecked));
                OnPropertyChanged(nameof(ReadDriversBriefing));
            });
        }
    }

    private bool _requestObservation;

    public bool RequestObservation
    {
        get => _requestObservation;
        set
        {
            if (_requestObservation == value)
                return;
            _requestObservation = value;
            OnPropertyChanged(nameof(RequestObservation));
        }
    }

    private bool _readDriversBriefing;

    public bool ReadDriversBriefing
    {
        get => _readDriversBriefing;
        set
        {
            if (_readDriversBriefing == value)
                return;
            _readDriversBriefing = value;
            // Raising the command's name hands bindings a new command instance built by the
            // property getter.
            OnPropertyChanged(nameof(CheckSomethingCommand));
            OnPropertyChanged(nameof(ReadDriversBriefing));
        }
    }

    public string ReadDriversBriefingTitle
    {
        get => _readDriversBriefingTitle;
        set
        {
            if (string.Equals(_readDriversBriefingTitle, value, StringComparison.Ordinal))
                return;
            _readDriversBriefingTitle = value;
            OnPropertyChanged(nameof(ReadDriversBriefingTitle));
        }
    }

    private ObservableCollection<PriteDexClass> _classes;

    public ObservableCollection<PriteDexClass> Classes
    {
        get => _classes;
        set
        {
            if (Equals(_classes, value))
                return;
            _classes = value;
            OnPropertyChanged(nameof(ShowTeams));
            OnPropertyChanged(nameof(Classes));
        }
    }

    private string _comments;



    /// <summary>
    /// Raising SignInCommand along with CanSubmit makes the bound button fetch a new
    /// AsyncRelayCommand, whose CanExecute re-reads CanSubmit. The same pattern appears in the
    /// other setters that feed CanSubmit.
    /// </summary>
    public string Comments
    {
        get => _comments;
        set
        {
            if (string.Equals(_comments, value, StringComparison.Ordinal))
                return;
            _comments = value;
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged(nameof(SignInCommand));
            OnPropertyChanged(nameof(Comments));
        }
    }

    private DateTime _date;

    public DateTime Date
    {
        get => _date;
        set
        {
            if (DateTime.Equals(_date, value))
                return;
            _date = value;
            OnPropertyChanged(nameof(Date));
            // With no range, the picker shows Date, so PickedDate has to be refreshed here too.
            OnPropertyChanged(nameof(PickedDate));
        }
    }

    /// <summary>
    /// "Toggle dates" turns a one-day sign-in into a range from Date to the day after, and a range
    /// back into one day.
    /// </summary>
    public ICommand ToggleDateDurationCommand => new RelayCommand(() =>
    {
        // The new end date passes through the EndDate setter and may be clamped. For example, if
        // Date is seven days ahead at 10:00, Date.AddDays(1) is past the limit and EndDate becomes
        // midnight of that same seventh day, which PostMultiAsync treats as a single date.
        EndDate = EndDate.HasValue ? null : Date.AddDays(1);
        OnPropertyChanged(nameof(PickedDate));
    });

    /// <summary>
    /// The page's one date picker sets the range's end date while there is a range, else the day.
    /// </summary>
    public DateTime PickedDate
    {
        get => EndDate ?? Date;
        set
        {
            if (EndDate.HasValue)
                EndDate = value;
            else
                Date = value;
            // The EndDate setter does not raise PickedDate itself, and it may clamp the value.
            // Raising here lets the picker show the stored end date rather than the value the user
            // picked.
            OnPropertyChanged(nameof(PickedDate));
        }
    }

    private DateTime? _endDate;

    public DateTime? EndDate
    {
        get => _endDate;
        set
        {
            // A null value skips both clamps, because a lifted comparison with null is false, so
            // clearing the range always stores null.
            if (Nullable.Equals(_endDate, value))
                return;

            // The limit is midnight seven days from today. For example, picking 20 March on 10
            // March stores 17 March 00:00, and 17 March 09:00 is also cut back to midnight.
            var maxDate = DateTime.Now.AddDays(7).Date;

            if (value > maxDate)
            {
                _endDate = maxDate;
                OnPropertyChanged(nameof(EndDate));
                return;
            }

            // An end date earlier than Date is raised to Date, so a range never runs backwards at
            // the moment it is set.
            if(value < Date)
            {
                _endDate = Date;
                OnPropertyChanged(nameof(EndDate));
                return;
            }

            _endDate = value;
            OnPropertyChanged(nameof(EndDate));
        }
    }

    private bool _hasScrutineeringCardBeenSeen;

    public bool HasScrutineeringCardBeenSeen
    {
        get => _hasScrutineeringCardBeenSeen;
        set
        {
            if (_hasScrutineeringCardBeenSeen == value)
                return;
            _hasScrutineeringCardBeenSeen = value;
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged(nameof(SignInCommand));
            OnPropertyChanged(nameof(CheckSomethingCommand));
            OnPropertyChanged(nameof(HasScrutineeringCardBeenSeen));
        }
    }

    private bool _isGearCheckFailedChecked;

    public bool IsGearCheckFailedChecked
    {
        get => _isGearCheckFailedChecked;
        set
        {
            if (_isGearCheckFailedChecked == value)
                return;
            _isGearCheckFailedChecked = value;
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged(nameof(SignInCommand));
            OnPropertyChanged(nameof(IsGearCheckFailedChecked));
        }
    }

    private bool _isGearCheckPassChecked;

    public bool IsGearCheckPassChecked
    {
        get => _isGearCheckPassChecked;
        set
        {
            if (_isGearCheckPassChecked == value)
                return;
            _isGearCheckPassChecked = value;
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged(nameof(SignInCommand));
            OnPropertyChanged(nameof(IsGearCheckPassChecked));
        }
    }

    private string _transponderNumber;

    public string TransponderNumber
    {
        get => _transponderNumber;
        set
        {
            if (string.Equals(_transponderNumber, value, StringComparison.Ordinal))
                return;
            _transponderNumber = value;
            OnPropertyChanged(nameof(CanSubmit));
            OnPropertyChanged(nameof(SignInCommand));
            OnPropertyChanged(nameof(TransponderNumber));
        }
    }

    private LicenceResponse _licence;

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
                return;
            _licence = value;
            OnPropertyChanged(nameof(TrackTappedCommand));
            OnPropertyChanged(nameof(Licence));

            // Assigning a licence seeds the transponder number, which feeds CanSubmit.
            TransponderNumber = _licence.TransponderNumber;

            // Each issue's gear warning comment is appended to whatever text GearWarningComment
            // already holds, with a single space standing in for an issue that has no comment.
            foreach (var issue in _licence.Issues)
            {
                GearWarningComment = GearWarningComment + (issue.GearWarningComment ?? " ");
            }

            var classes = new List<PriteDexClass>();

            // Each competition class becomes an unselected PriteDexClass with the kart number
            // pre-filled as "#" plus the racing number; SupportsTeams is derived from the class
            // name. A licence with no competition classes ends with an empty collection.
            if (_licence.CompetitionClass != null)
            {
                foreach (var c in _licence.CompetitionClass)
                {
                    classes.Add(new PriteDexClass()
                    {
                        ClassName = c.Name,
                        Id = c.Id,
                        SupportsTeams = c.Name.SupportsPriteDexsTeams(),
                        KartNumber = "#" + Licence.RacingNumber
                    });
                }
            }

            // Replacing the collection through the setter raises ShowTeams and Classes.
            Classes = new ObservableCollection<PriteDexClass>(classes.ToArray());
        }
    }

    private bool _isTeamsRaceYes;

    public bool IsTeamsRaceYes
    {
        get => _isTeamsRaceYes;
        set
        {
            if (_isTeamsRaceYes == value)
                return;
            _isTeamsRaceYes = value;
            OnPropertyChanged(nameof(IsTeamsRaceYes));
        }
    }

    private bool _isTeamsRaceNo;

    public bool IsTeamsRaceNo
    {
        get => _isTeamsRaceNo;
        set
        {
            if (_isTeamsRaceNo == value)
                return;
            _isTeamsRaceNo = value;
            OnPropertyChanged(nameof(IsTeamsRaceNo));
        }
    }

    /// <summary>
    /// False when Classes is null or no selected class supports teams; one selected class that
    /// supports teams is enough.
    /// </summary>
    public bool ShowTeams
    {
        get
        {
            return Classes?.Any(c => c.IsSelected && c.SupportsTeams) == true;
        }
    }

    #region Track

    private TracksResponse.Track _selectedTrack;

    public TracksResponse.Track SelectedTrack
    {
        get => _selectedTrack;
        set
        {
            if (Equals(_selectedTrack, value))
                return;
            _selectedTrack = value;
            OnPropertyChanged(nameof(SelectedTrack));
        }
    }
    #endregion

    private bool _hasPromotionApproval;

    public bool HasPromotionApproval
    {
        get => _hasPromotionApproval;
        set
        {
            if (_hasPromotionApproval == value)
                return;
            _hasPromotionApproval = value;
            OnPropertyChanged(nameof(CheckPromotionApprovalCommand));
            OnPropertyChanged(nameof(HasPromotionApproval));
        }
    }


    private string _oneDayLicenceApprovedBy;

    public string OneDayLicenceApprovedBy
    {
        get => _oneDayLicenceApprovedBy;
        set
        {
            if (string.Equals(_oneDayLicenceApprovedBy, value, StringComparison.Ordinal))
                return;
            _oneDayLicenceApprovedBy = value;
            OnPropertyChanged(nameof(OneDayLicenceApprovedBy));
        }
    }

    public ICommand SignInCommand
    {
        get
        {
            // CanExecute requires CanSubmit and no request in progress, so a second tap is refused
            // while IsLoading is true.
            return new AsyncRelayCommand(
                async () =>
                {
                    // Three retries after the first try, waiting 1 + attempt seconds: 2, 3 and
                    // then 4 seconds. A fourth failure is rethrown to the catch blocks below.
                    var policy = Policy.Handle<Exception>().WaitAndRetryAsync(3,
                        retryAttempt => TimeSpan.FromSeconds(1 + retryAttempt));

                    try
                    {
                        // Checked before the confirmation dialog, so a blank kart number on any
                        // selected class stops the sign-in with a toast and no network call.
                        if (Classes.Any(x => x.IsSelected && x.KartNumber.IsNullOrWhiteSpace()))
                        {
                            DialogService.Toast("Kart Number must be provided for each selected class", true);
                            return;
                        }

                        if (CanSubmit == false)
                        {
                            return;
                        }

                        // A date range asks the user to confirm the track and both dates; a single
                        // day asks for the track only. A refusal ends the command with nothing
                        // sent.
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

                        IsLoading = true;

                        // The whole block is retried, including the licence re-read. If an earlier
                        // attempt's sign-in went through and a later step failed, the next attempt
                        // finds SignedInAlready when the server reports it, and shows the success
                        // popup instead of posting again.
                        await policy.ExecuteAsync(async () =>
                        {
                            var licence = await _apiClient.LicenceAsync(Licence.Id);

                            if (licence.SignInStatus == SignInStatus.SignedInAlready)
                            {
                                ShowSuccessPopup = true;
                                return;
                            }

                            // The chosen track is stored on the user before posting, so it is
                            // saved even if the sign-in request then fails.
                            var user = _userManager.CurrentUser();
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

                            if (_clearGearWarningComment)
                            {
                                // Clears only issues that can be cleared, need no photo and carry
                                // a non-blank gear warning comment. Each issue is sent with an
                                // empty photo list.
                                var issuesToClear = Licence.Issues.Where(x => x.CanBeCleared && !x.RequiresPhoto && !x.GearWarningComment.IsNullOrWhiteSpace()).ToArray();
                                foreach (var issue in issuesToClear)
                                {
                                    await _apiClient
                                        .ClearIssueAsync(new ClearIssueRequest()
                                        {
                                            IssueId = issue.Id,
                                            Photos = new List<byte[]>(),
                                            Type = issue.Type,
                                            LicenceId = Licence.Id
                                        });
                                }
                            }

                            // Defaults are saved and the popup is shown only after the posts and
                            // issue clears have all completed without throwing.
                            UpdateDefaults();
                            ShowSuccessPopup = true;
                            OnSuccessPopup();
                        });
                    }
                    catch (FlurlHttpException e)
                    {
                        IsLoading = false;
                        _logger.LogError(e, e.Message);
                        DialogService.Toast(e.Message, true);
                    }
                    catch (Exception e)
                    {
                        IsLoading = false;
                        _logger.LogError(e, e.Message);
                        DialogService.Toast("There was an issue. Please try again.", true);
                    }
                    finally
                    {
                        // Guarantees the spinner stops on every path, including the early returns
                        // before IsLoading was set.
                        IsLoading = false;
                    }
                }, () => CanSubmit && IsLoading == false);
        }
    }

    /// <summary>
    /// Builds one entry per calendar day from Date to EndDate inclusive, keeping Date's time of
    /// day. For example, Date 10 March 09:30 and EndDate 12 March give 10, 11 and 12 March at
    /// 09:30. The comparison uses only the date part, so the time on EndDate does not matter.
    /// </summary>
    private async Task PostMultiAsync()
    {
        var dates = new List<DateTime>();
        var date = Date;
        while (date.Date <= EndDate.Value.Date)
        {
            dates.Add(date);
            date = date.AddDays(1);
        }

        await _apiClient.SignInAsync(new SignInRequestMulti()
        {
            ReadDriversBriefing = ReadDriversBriefing,
            RequestObservation = RequestObservation,
            LicenceId = Licence.Id,
            SprintRating = Licence.SprintRating,
            RoadRating = Licence.RoadRating,
            RacingNumber = Licence.RacingNumber,
            TransponderNumber = TransponderNumber,
            ClassIds = Classes.Where(x => x.IsSelected).Select(x => x.Id).ToArray(),
            KartNumbers = Classes
                .Where(x => x.IsSelected)
                .Select(x => new SignInRequestBase.KartNumberAndClass()
                {
                    ClassName = x.ClassName,
                    KartNumber = x.KartNumber
                }).ToArray(),
            Dates = dates,
            TrackId = SelectedTrack.Id,
            GearCheckState = IsGearCheckPassChecked ? PassFail.Pass : PassFail.Fail,
            HasScrutineeringCardBeenSeen = HasScrutineeringCardBeenSeen,
            Comments = Comments,
            IsTeamsRace = IsTeamsRaceYes,
            OneDayLicenceApproved = HasPromotionApproval,
            OneDayLicenceApprovedBy = OneDayLicenceApprovedBy
        });
    }

    /// <summary>
    /// Sends the same fields as PostMultiAsync, but with the single Date in place of a list of
    /// dates.
    /// </summary>
    private async Task PostSingleAsync()
    {
        await _apiClient.SignInAsync(new SignInRequestSingle()
        {
            ReadDriversBriefing = ReadDriversBriefing,
            RequestObservation = RequestObservation,
            LicenceId = Licence.Id,
            SprintRating = Licence.SprintRating,
            RoadRating = Licence.RoadRating,
            RacingNumber = Licence.RacingNumber,
            TransponderNumber = TransponderNumber,
            ClassIds = Classes.Where(x => x.IsSelected).Select(x => x.Id).ToArray(),
            KartNumbers = Classes
                .Where(x => x.IsSelected)
                .Select(x => new SignInRequestBase.KartNumberAndClass()
                {
                    ClassName = x.ClassName,
                    KartNumber = x.KartNumber
                }).ToArray(),
            Date = Date,
            TrackId = SelectedTrack.Id,
            GearCheckState = IsGearCheckPassChecked ? PassFail.Pass : PassFail.Fail,
            HasScrutineeringCardBeenSeen = HasScrutineeringCardBeenSeen,
            Comments = Comments,
            IsTeamsRace = IsTeamsRaceYes,
            OneDayLicenceApproved = HasPromotionApproval,
            OneDayLicenceApprovedBy = OneDayLicenceApprovedBy
        });
    }

    #region Tracks

    private TracksResponse.Track[] _tracks;

    public TracksResponse.Track[] Tracks
    {
        get => _tracks;
        set
        {
            if (Equals(_tracks, value))
                return;
            _tracks = value;
            OnPropertyChanged(nameof(Tracks));
        }
    }
    #endregion

    /// <summary>
    /// Requires Licence to be assigned first, because the track ordering and the default track both
    /// use its TrackId. Date is reset to the current time on each appearance.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            IsLoading = true;
            Date = DateTime.Now;

            Tracks = (await _apiClient.TracksAsync()).TracksOrdered(Licence.TrackId);
            SelectedTrack = _userManager.CurrentUser().GetDefaultPriteDexTrack(Tracks, Licence.TrackId);
            IsLoading = false;
        }
        catch (Exception e)
        {
            _logger.LogError(e, e.Message);
            await NavigationService.PopAsync(true);
        }
    }

    public void OnDateTapped()
    {
        DateTapped?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// YouthMentor licences cannot change track: they get a toast and TrackTapped is not raised.
    /// Every other licence type lets the view handle the tap.
    /// </summary>
    public void OnTrackTapped()
    {
        if (Licence.LicenceType.EqualsAny("YouthMentor"))
        {
            DialogService.Toast("You may only race your home track", false);
            return;
        }
        TrackTapped?.Invoke(this, EventArgs.Empty);
    }
}
