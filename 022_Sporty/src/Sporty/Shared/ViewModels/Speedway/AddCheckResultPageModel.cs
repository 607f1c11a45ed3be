/*
 * Records the pass or fail outcome of a drug, alcohol or gear check for one licence at one track
 * and sends it to the speedway API. The constructor fixes the three check choices and preselects
 * gear. The caller sets Licence before OnAppearing, which loads the tracks, narrows them for
 * one-day or training licences and picks a default. CheckSomethingCommand keeps the pass and fail
 * flags from both being set, and every input setter refreshes CanSave. SaveCommand posts a request
 * that carries only the selected check's flag, closes the page, and opens an infringement page
 * when the check did not pass.
 */
namespace Sporty.Shared.ViewModels.Speedway;

using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Flurl.Http;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using Xamarin.Forms;

public class AddCheckResultPageModel : BasePageModel
{
    private readonly Api.Speedway.ISpeedwayApiClient _apiClient;
    /// <summary>
    /// Read once at construction and used only to choose the default track once the track list has
    /// loaded.
    /// </summary>
    private readonly Dal.PersistenceModels.Officials.UserLoginDetails _currentUser;
    private TracksResponse.Track _selectedTrack;
    private ACheck[] _checks;
    private TracksResponse.Track[] _tracks;
    private LicenceResponse _licence;
    private bool _isCheckFailedChecked;
    private bool _isCheckPassChecked;
    private ACheck _selectedCheck;

    public AddCheckResultPageModel(Api.Speedway.ISpeedwayApiClient apiClient, Managers.IUserManager userManager)
    {
        _apiClient = apiClient;
        _currentUser = userManager.CurrentUser();
        Checks = new[]
        {
            new ACheck {Name = "Drug test", CheckType = ACheckType.Drug},
            new ACheck {Name = "Alcohol test", CheckType = ACheckType.Alcohol},
            new ACheck {Name = "Gear test", CheckType = ACheckType.Gear},
        };
        // With gear already chosen, CanSave only waits for a track and an outcome.
        SelectedCheck = Checks.First(x => x.CheckType == ACheckType.Gear);
    }

    public TracksResponse.Track SelectedTrack
    {
        get { return _selectedTrack; }
        set
        {
            if (Equals(_selectedTrack, value)) return;
            _selectedTrack = value;
            // CanSave is computed, so each setter it depends on raises its change before raising
            // its own.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SelectedTrack));
        }
    }

    public ACheck[] Checks
    {
        get { return _checks; }
        set
        {
            if (Equals(_checks, value)) return;
            _checks = value;
            OnPropertyChanged(nameof(Checks));
        }
    }

    public TracksResponse.Track[] Tracks
    {
        get { return _tracks; }
        set
        {
            if (Equals(_tracks, value)) return;
            _tracks = value;
            OnPropertyChanged(nameof(Tracks));
        }
    }

    public LicenceResponse Licence
    {
        get { return _licence; }
        set
        {
            if (Equals(_licence, value)) return;
            _licence = value;
            // Makes bindings read TrackTappedCommand again; its getter builds a new Command on
            // every read.
            OnPropertyChanged(nameof(TrackTappedCommand));
            OnPropertyChanged(nameof(Licence));
        }
    }


    /// <summary>
    /// Every failure here, including a null Licence, lands in the catch and pops the page.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            IsLoading = true;
            var tracksResponse = await _apiClient.TracksAsync();
            Tracks = tracksResponse.Tracks.ToArray();
            if (Licence.IsOneDayOrTrainingLicence)
            {
                // For example, a licence with TrackId 7 and loaded tracks 3, 7 and 9 leaves only
                // track 7.
                Tracks = Tracks.Where(x => x.Id == Licence.TrackId).ToArray();

                if (!Tracks.Any())
                {
                    DialogService.Toast("You do not have access to this users track to sign them in", true);
                    // Waits one second after the toast before leaving the page.
                    await Task.Delay(1000);
                    await NavigationService.PopAsync();
                    return;
                }
            }

            // Runs only if the licence kept at least one track, and chooses from the filtered list
            // using the licence's own track id.
            SelectedTrack = _currentUser.GetDefaultSpeedwayTrack(Tracks, Licence.TrackId);
            IsLoading = false;
        }
        catch (Exception)
        {
            await NavigationService.PopAsync();
        }
    }

    /// <summary>
    /// The view passes "CheckPass" or "CheckFail". The opposite flag is cleared first, and any
    /// other string changes neither flag.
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

    public bool IsCheckFailedChecked
    {
        get { return _isCheckFailedChecked; }
        set
        {
            if (_isCheckFailedChecked == value) return;
            _isCheckFailedChecked = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(IsCheckFailedChecked));
        }
    }

    public bool IsCheckPassChecked
    {
        get { return _isCheckPassChecked; }
        set
        {
            if (_isCheckPassChecked == value) return;
            _isCheckPassChecked = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(IsCheckPassChecked));
        }
    }

    /// <summary>
    /// For example, gear preselected and a track set but no outcome picked gives false.
    /// </summary>
    public bool CanSave => SelectedCheck != null && SelectedTrack != null && (IsCheckFailedChecked || IsCheckPassChecked);

    public ACheck SelectedCheck
    {
        get { return _selectedCheck; }
        set
        {
            if (Equals(_selectedCheck, value)) return;
            _selectedCheck = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SelectedCheck));
        }
    }

    public event EventHandler CheckTapped;
    public event EventHandler TrackTapped;

    public ICommand CheckTappedCommand => new Command(() => { OnCheckTapped(); });

    public Command TrackTappedCommand => new Command(() => { OnTrackTapped(); });

    public void OnTrackTapped()
    {
        // YouthMentor licences get a toast and TrackTapped is not raised, so they cannot open the
        // track choice.
        if (Licence.LicenceType.EqualsAny("YouthMentor"))
        {
            DialogService.Toast("You may only race your home track");
            return;
        }

        TrackTapped?.Invoke(this, EventArgs.Empty);
    }


    public Command CancelCommand => new Command(async () => { await NavigationService.PopAsync(); });

    /// <summary>
    /// The null guards below repeat part of CanSave, for the case where the command runs while the
    /// button is still enabled.
    /// </summary>
    public Command SaveCommand => new Command(async () =>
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
            // CheckTime is the device's local time at the moment of saving.
            var check = new AddCheckResultRequest
            {
                LicenceId = Licence.Id,
                TrackId = SelectedTrack.Id,
                CheckTime = DateTime.Now
            };

            // Only the field for the selected check type is set; the other two pass fields keep
            // their defaults.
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
            await DialogService.AlertAsync("Check Added", "Your check has been completed.", "OK");
            // Clearing the selection also raises CanSave as false.
            SelectedCheck = null;
            await NavigationService.PopAsync();
            // The pass flag is still set after the pop. A failed check opens
            // IssueInfringementPageModel with the same Licence.
            if (!IsCheckPassChecked)
            {
                var page = PageFactory.ResolvePageForModel<IssueInfringementPageModel>(s => { s.Licence = Licence; });
                await NavigationService.PushAsync(page);
            }
        }
        catch (FlurlHttpException mimevoFlurlException)
        {
            var error = mimevoFlurlException.Message;
            // On a 400 response the body text replaces the exception message in the toast.
            if (mimevoFlurlException.StatusCode == 400)
            {
                error = await mimevoFlurlException.GetResponseStringAsync();
            }

            DialogService.Toast(error, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
        finally
        {
            // Runs on success and on both error paths, so the loading state always ends.
            IsLoading = false;
        }
    });

    public void OnCheckTapped()
    {
        CheckTapped?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Pairs the label shown in the picker with the check type that SaveCommand uses to choose the
    /// request field.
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
        Gear,
    }
}
