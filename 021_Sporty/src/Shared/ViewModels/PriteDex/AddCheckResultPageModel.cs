/*
 * View model for a page that records one pass or fail result for a drug, alcohol or gear check
 * against a licence at a chosen track. On appearing it loads tracks from the API client, narrows
 * them to the licence's own track for one-day licences, and takes a default track from the current
 * user's login details; Licence is read without a null check, so it must be set before the page
 * appears. CheckSomethingCommand keeps the pass and fail flags exclusive, and CanSave is
 * re-announced whenever the check, track or either flag changes. Saving builds an
 * AddCheckResultRequest that fills only the pass field for the selected check type, posts it and
 * shows the success popup, while the tap commands only raise events for a subscriber to handle.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Views;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using static Sporty.Api.PriteDex.Response.TracksResponse;
using GarmeRen.Extensions;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;

namespace Sporty.Shared.ViewModels.PriteDex;

public class AddCheckResultPageModel : SuccessPopupBaseModel
{

    /// <summary>
    /// Raised by OnCheckTapped and OnTrackTapped; the view model does nothing else on a tap, so a
    /// subscriber must act on them.
    /// </summary>
    public event EventHandler CheckTapped;
    public event EventHandler TrackTapped;
    private readonly IPriteDexApiClient _apiClient;
    /// <summary>
    /// Read once in the constructor; later changes to the logged-in user are not seen by this
    /// instance.
    /// </summary>
    private readonly UserLoginDetails _currentUser;
    private Track _selectedTrack;
    private ACheck[] _checks;
    private Track[] _tracks;
    private LicenceResponse _licence;
    private string _comment;
    private bool _isCheckFailedChecked;
    private bool _isCheckPassChecked;
    private ACheck _selectedCheck;

    public AddCheckResultPageModel(IPriteDexApiClient apiClient, IUserManager userManager)
    {

        _apiClient = apiClient;
        _currentUser = userManager.CurrentUser();
        // The three checks are fixed here, and Gear is preselected, so CanSave then waits only on
        // a track and a pass or fail choice.
        Checks = new[]
        {
            new ACheck { Name = "Drug test", CheckType = ACheckType.Drug },
            new ACheck { Name = "Alcohol test", CheckType = ACheckType.Alcohol },
            new ACheck { Name = "Gear test", CheckType = ACheckType.Gear }
        };
        SelectedCheck = Checks.First(x => x.CheckType == ACheckType.Gear);
    }

    public Track SelectedTrack
    {
        get => _selectedTrack;
        set
        {
            // Setting the same value returns early and raises no notifications; CanSave is
            // announced too because it is computed from this property.
            if (Equals(_selectedTrack, value))
                return;
            _selectedTrack = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SelectedTrack));
        }
    }

    public ACheck[] Checks
    {
        get => _checks;
        set
        {
            if (Equals(_checks, value))
                return;
            _checks = value;
            OnPropertyChanged(nameof(Checks));
        }
    }

    public Track[] Tracks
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

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
                return;
            _licence = value;
            // TrackTappedCommand returns a new command on every read, so announcing it makes
            // bindings fetch a fresh one.
            OnPropertyChanged(nameof(TrackTappedCommand));
            OnPropertyChanged(nameof(Licence));
        }
    }

    /// <summary>
    /// Declared async void, so the caller cannot await it; the try block covers the whole load,
    /// including a null Licence.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            IsLoading = true;
            var c = await _apiClient.TracksAsync();
            Tracks = c.Tracks.ToArray();

            // A one-day licence may only use its own track; if none of the loaded tracks has its
            // TrackId, a toast is shown, the code waits 1000 ms and the page is popped.
            if (Licence.IsOneDayLicence)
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

            // The default is chosen from the already filtered Tracks, with the licence's track id
            // passed in.
            SelectedTrack = _currentUser.GetDefaultPriteDexTrack(Tracks, Licence.TrackId);

            IsLoading = false;

        }
        catch (Exception e)
        {
            // Any failure, such as an API error or a null Licence, closes the page without a
            // message.
            await NavigationService.PopAsync(true);
        }
    }

    /// <summary>
    /// The parameter is the binding's string, "CheckPass" or "CheckFail"; any other value changes
    /// nothing. The other flag is cleared first, so this command never leaves both flags true.
    /// </summary>
    public Command<string> CheckSomethingCommand
    {
        get => new(o =>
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
    }

    public string Comment
    {
        get => _comment;
        set
        {
            if (string.Equals(_comment, value, StringComparison.Ordinal))
                return;
            _comment = value;
            OnPropertyChanged(nameof(Comment));
        }
    }

    public bool IsCheckFailedChecked
    {
        get => _isCheckFailedChecked;
        set
        {
            if (_isCheckFailedChecked == value)
                return;
            _isCheckFailedChecked = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(IsCheckFailedChecked));
        }
    }

    public bool IsCheckPassChecked
    {
        get => _isCheckPassChecked;
        set
        {
            if (_isCheckPassChecked == value)
                return;
            _isCheckPassChecked = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(IsCheckPassChecked));
        }
    }

    /// <summary>
    /// Example: with Gear preselected and a track set but neither flag on, this is false; after
    /// CheckPass it becomes true.
    /// </summary>
    public bool CanSave => SelectedCheck != null && SelectedTrack != null && (IsCheckFailedChecked || IsCheckPassChecked);

    public ACheck SelectedCheck
    {
        get => _selectedCheck;
        set
        {
            if (Equals(_selectedCheck, value))
                return;
            _selectedCheck = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SelectedCheck));
        }
    }

    /// <summary>
    /// A new command is built on every read of the property.
    /// </summary>
    public ICommand CheckTappedCommand => new Command(() =>
    {
        OnCheckTapped();
    });

    public Command TrackTappedCommand => new(() => OnTrackTapped());

    public void OnTrackTapped()
    {
        // YouthMentor licences get a toast and TrackTapped is not raised, so the track cannot be
        // changed through this path.
        if (Licence.LicenceType.EqualsAny("YouthMentor"))
        {
            DialogService.Toast("You may only race your home track", false);
            return;
        }

        TrackTapped?.Invoke(this, EventArgs.Empty);
    }

    public ICommand CancelCommand => new CommunityToolkit.Mvvm.Input.AsyncRelayCommand(async () => { await NavigationService.PopAsync(true); });

    /// <summary>
    /// Only the check and the track are validated here. The pass value sent is IsCheckPassChecked,
    /// so choosing Fail sends false.
    /// </summary>
    public ICommand SaveCommand => new CommunityToolkit.Mvvm.Input.AsyncRelayCommand(async () =>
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

                        // CheckTime is the device's local time; Comment may be null if nothing was
                        // typed.
                        var check = new AddCheckResultRequest { LicenceId = Licence.Id, TrackId = SelectedTrack.Id, CheckTime = DateTime.Now, Comment = Comment };

                        // Only the field for the selected type is set; the other pass fields keep
                        // their defaults in the request.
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
                            // Reached only for an ACheckType value outside the three declared
                            // members.
                            await DialogService.AlertAsync("Oops", "You have selected an invalid check", "OK");
                        }

                        await _apiClient.AddCheckResultAsync(check);

                        ShowSuccessPopup = true;

                        // Clearing the check makes CanSave false after a success; the comment,
                        // track and pass or fail flags are kept.
                        SelectedCheck = null;
                    }
                    catch (Flurl.Http.FlurlHttpException ex)
                    {
                        // For status 400 the response body becomes the message; if it is blank, or
                        // for any other status, ex.Message is used. Example: a 500 error shows
                        // ex.Message.
                        var message = string.Empty;
                        if (ex.StatusCode == 400)
                        {
                            message = await ex.GetResponseStringAsync();
                        }

                        if (string.IsNullOrWhiteSpace(message))
                            message = ex.Message;

                        DialogService.Toast(message, true);
                    }
                    catch (Exception e)
                    {
                        DialogService.Toast(e.Message, true);
                    }
                    finally
                    {

                        // Runs on success and on both catch paths, so the loading state is cleared
                        // once validation has passed.
                        IsLoading = false;

                    }
                }
    );

    public void OnCheckTapped()
    {
        CheckTapped?.Invoke(this, EventArgs.Empty);
    }


    /// <summary>
    /// Pairs a display name with the check type that Save switches on.
    /// </summary>
    public class ACheck
    {
        public string Name { get; set; }
        public ACheckType CheckType { get; set; }
    }

    public enum ACheckType
    {
        Drug,
        Alcohol,
        Gear
    }

}
