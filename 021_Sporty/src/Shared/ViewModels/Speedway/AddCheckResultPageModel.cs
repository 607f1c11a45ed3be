/*
 * Records a pass or fail result for one check (drug, alcohol or gear) against a licence at a
 * chosen track. OnAppearing loads the tracks and, for one-day or training licences, narrows them
 * to the licence's own track, leaving the page if that track is not in the list; it then
 * preselects a default track. CheckSomethingCommand toggles pass or fail, and CanSave needs a
 * check, a track and one of those two choices. SaveCommand posts a request that fills only the
 * selected check's field, then sets ShowSuccessPopup, which BackCommand later reads. Licence must
 * be set before the page appears, since OnAppearing, OnTrackTapped and SaveCommand all read it.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Microsoft.Maui.Controls;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using static Sporty.Api.Speedway.Response.TracksResponse;
using GarmeRen.Extensions;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.Speedway;

public class AddCheckResultPageModel : SuccessPopupBaseModel
{
    /// <summary>
    /// Back always pops this page first. It then opens the infringement page only after a save that
    /// recorded a fail: ShowSuccessPopup is true and the pass box is unchecked. A recorded pass, or
    /// no save at all, just pops.
    /// </summary>
    public override ICommand BackCommand =>
        new AsyncRelayCommand(async () =>
        {
            await NavigationService.PopAsync(true);
            if (!ShowSuccessPopup || IsCheckPassChecked) return;
            // The infringement page model receives this page's Licence, so it works on the same
            // licence.
            var page = PageFactory.ResolvePageForModel<IssueInfringementPageModel>(pm => pm.Licence = Licence);
            await NavigationService.PushAsync(page, false, true);
        });

    private readonly ISpeedwayApiClient _apiClient;

    /// <summary>
    /// Read once at construction; OnAppearing uses it to pick the default track.
    /// </summary>
    private readonly Sporty.Shared.Dal.PersistenceModels.Officials.UserLoginDetails _currentUser;
    private Track _selectedTrack;

    public AddCheckResultPageModel(ISpeedwayApiClient apiClient, IUserManager userManager)
    {
        _apiClient = apiClient;
        _currentUser = userManager.CurrentUser();

        Checks = new[]
        {
            new ACheck { Name = "Drug test", CheckType = ACheckType.Drug },
            new ACheck { Name = "Alcohol test", CheckType = ACheckType.Alcohol },
            new ACheck { Name = "Gear test", CheckType = ACheckType.Gear }
        };

        // Gear is preselected, so at first CanSave waits only on a track and a pass or fail
        // choice.
        SelectedCheck = Checks.First(x => x.CheckType == ACheckType.Gear);
    }

    public Track SelectedTrack {
        get => _selectedTrack;
        set {
            if(Equals(_selectedTrack, value))
                return;
            _selectedTrack = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SelectedTrack));
        }
    }

    private ACheck[] _checks;
    public ACheck[] Checks {
        get => _checks;
        set {
            if(Equals(_checks, value))
                return;
            _checks = value;
            OnPropertyChanged(nameof(Checks));
        }
    }

    private Track[] _tracks;
    public Track[] Tracks {
        get => _tracks;
        set {
            if(Equals(_tracks, value))
                return;
            _tracks = value;
            OnPropertyChanged(nameof(Tracks));
        }
    }

    private Api.Speedway.Response.LicenceResponse _licence;

    public Api.Speedway.Response.LicenceResponse Licence {
        get => _licence;
        set {
            if(Equals(_licence, value)) return;
            _licence = value;
            // TrackTappedCommand builds a new RelayCommand on every read, so this notification
            // makes bindings fetch a command for the new licence.
            OnPropertyChanged(nameof(TrackTappedCommand));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The whole load runs inside try/catch, because exceptions escaping an async void method would
    /// not reach any caller.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            IsLoading = true;
            var tracksRes = await _apiClient.TracksAsync();
            Tracks = tracksRes.Tracks.ToArray();
            // One-day and training licences may only be signed in at the licence's own TrackId.
            // For example, TrackId 7 leaves only the track with Id 7, or an empty array if the
            // user cannot see that track.
            if (Licence.IsOneDayOrTrainingLicence)
            {
                Tracks = Tracks.Where(x => x.Id == Licence.TrackId).ToArray();
                if (!Tracks.Any())
                {
                    DialogService.Toast(
                        "You do not have access to this users track to sign them in",
                        true);
                    // The one-second wait keeps the page up while the toast shows, before popping
                    // back.
                    await Task.Delay(1000);
                    await NavigationService.PopAsync(true);
                    return;
                }
            }

            // The default comes from the current user's settings, chosen from the filtered Tracks
            // and the licence's TrackId. IsLoading is cleared only on this successful path.
            SelectedTrack = _currentUser.GetDefaultSpeedwayTrack(Tracks, Licence.TrackId);
            IsLoading = false;
        }
        catch (Exception e)
        {
            // Any failure while loading tracks closes the page instead of leaving an empty track
            // list.
            await NavigationService.PopAsync(true);
        }
    }

    /// <summary>
    /// The parameter is "CheckPass" or "CheckFail"; any other string changes nothing. The opposite
    /// flag is cleared before the chosen one is set, so the two stay mutually exclusive.
    /// </summary>
    public Command<string> CheckSomethingCommand => new Command<string>(o =>
    {
        if (o == "CheckPass")
        {
            IsCheckFailedChecked = false;
            IsCheckPassChecked = true;
        }

        if (o == "CheckFail")
        {
            IsCheckPassChecked = false;
            IsCheckFailedChecked = true;
        }
    });

    private bool _isCheckFailedChecked;
    public bool IsCheckFailedChecked
    {
        get => _isCheckFailedChecked;
        set
        {
            if (_isCheckFailedChecked == value)
                return;

            _isCheckFailedChecked = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    private bool _isCheckPassChecked;
    public bool IsCheckPassChecked
    {
        get => _isCheckPassChecked;
        set
        {
            if (_isCheckPassChecked == value)
                return;

            _isCheckPassChecked = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Example: check Gear, a track selected, and neither box ticked gives false; ticking CheckFail
    /// makes it true. The setters of all four inputs raise CanSave.
    /// </summary>
    public bool CanSave => SelectedCheck != null && SelectedTrack != null && (IsCheckFailedChecked || IsCheckPassChecked);

    private ACheck _selectedCheck;
    public ACheck SelectedCheck {
        get => _selectedCheck;
        set {
            if(Equals(_selectedCheck, value))
                return;
            _selectedCheck = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SelectedCheck));
        }
    }

    public event EventHandler CheckTapped;
    public event EventHandler TrackTapped;

    public ICommand CheckTappedCommand => new RelayCommand(() => OnCheckTapped());

    public ICommand TrackTappedCommand => new RelayCommand(() => OnTrackTapped());

    public void OnTrackTapped()
    {
        if (Licence.LicenceType.EqualsAny("YouthMentor"))
        {
            DialogService.Toast("You may only race your home track", false);
            return;
        }

        this.TrackTapped?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The guards mirror CanSave. Each one toasts a specific message instead of silently ignoring
    /// the tap.
    /// </summary>
    public ICommand SaveCommand => new RelayCommand(async () =>
    {
        if (SelectedCheck == null)
        {
            DialogService.Toast("Please select a check", true);
            return;
        }

        if (SelectedTrack == null)
        {
            DialogService.Toast("Please select a track", true);
            return;
        }

        IsLoading = true;

        try
        {
            var check = new AddCheckResultRequest
            {
                LicenceId = Licence.Id,
                TrackId = SelectedTrack.Id,
                CheckTime = DateTime.Now,
            };

            // Only the flag for the selected check type is set from IsCheckPassChecked; the other
            // two keep their defaults in the request.
            if (SelectedCheck.CheckType == ACheckType.Alcohol)
            {
                check.AlcoholPass = IsCheckPassChecked;
            }
            else if (SelectedCheck.CheckType == ACheckType.Drug)
            {
                check.DrugPass = IsCheckPassChecked;
            }
            else if (SelectedCheck.CheckType == ACheckType.Gear)
            {
                check.GearPass = IsCheckPassChecked;
            }
            else
            {
                await DialogService.AlertAsync("Oops", "You have selected an invalid check", "OK");
            }

            await _apiClient.AddCheckResultAsync(check);

            // Clearing SelectedCheck makes CanSave false, so another result needs a fresh check
            // selection.
            ShowSuccessPopup = true;
            SelectedCheck = null;
        }
        catch (FlurlHttpException e)
        {
            var message = e.Message;
            // A 400 response's body replaces the generic exception message as the toast text.
            if (e.StatusCode == 400) message = await e.GetResponseStringAsync();
            DialogService.Toast(message, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
        finally
        {
            // Runs on every path, including both catches, so the busy state never sticks after a
            // save attempt.
            IsLoading = false;
        }
    });

    public void OnCheckTapped()
    {
        this.CheckTapped?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Pairs the label shown in the check list with the type that SaveCommand branches on.
    /// </summary>
    public class ACheck
    {
        public string Name { get; set; }
        public ACheckType CheckType { get; set; }
    }

    public enum ACheckType
    {
        Drug = 0,
        Alcohol = 1,
        Gear = 2
    }
}
