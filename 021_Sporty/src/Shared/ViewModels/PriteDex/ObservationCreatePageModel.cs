/*
 * Collects the details of one observation for a licence and submits them through the API client.
 * The caller sets IsSprintRating and Licence before the page appears. Setting Licence builds the
 * class list, and OnAppearing then loads the tracks, ordered using the licence's track, and
 * preselects a default. Each input that affects CanSave also raises SaveCommand, so the view picks
 * up a command whose can-execute matches the current inputs. Saving asks the user to confirm the
 * track, posts the request, remembers the chosen track on the current user and shows the success
 * popup.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using Sporty.Shared.Managers;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using TrackEntry = Sporty.Api.PriteDex.Response.TracksResponse.Track;

namespace Sporty.Shared.ViewModels.PriteDex;

public class ObservationCreatePageModel(IPriteDexApiClient apiClient, IUserManager userManager, ITrackConfirmationService trackConfirmationService) : SuccessPopupBaseModel
{
    private readonly IPriteDexApiClient _apiClient = apiClient;
    private readonly IUserManager _userManager = userManager;
    private readonly ITrackConfirmationService _trackConfirmationService = trackConfirmationService;
    
    private LicenceResponse _licence;
    private bool _isSprintRating;
    /// <summary>
    /// Defaults to the moment the model is constructed; the save request sends
    /// RaceDate.WithCurrentTime() rather than this value directly.
    /// </summary>
    private DateTime raceDate = DateTime.Now;
    private TrackEntry[] _tracks;
    private ObservableCollection<PriteDexClass> _classes;
    private TrackEntry _selectedTrack;
    private PriteDexClass _selectedClass;
    private string _notes;
    private string _overallPlacing;
    private string _numberOfEntriesInClass;
    private bool _isGearCheckFailedChecked;
    private bool _isGearCheckPassChecked;
    private string _chiefStewardName;

    public bool IsSprintRating
    {
        get => _isSprintRating;
        set
        {
            if (_isSprintRating == value) return;
            _isSprintRating = value;
            OnPropertyChanged(nameof(IsSprintRating));
        }
    }

    /// <summary>
    /// Reads Licence.TrackId, so Licence must be assigned before the page appears. Tracks is
    /// assigned before SelectedTrack because the default track is chosen from that array.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();
        Tracks = (await _apiClient.TracksAsync()).TracksOrdered(Licence.TrackId);
        SelectedTrack = _userManager.CurrentUser().GetDefaultPriteDexTrack(Tracks, Licence.TrackId);
    }

    public TrackEntry[] Tracks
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
            OnPropertyChanged(nameof(Licence));
            // Each competition class on the licence becomes one selectable class that carries the
            // licence number as its kart number, so licence number 123 gives "#123". A licence
            // with no classes yields an empty Classes collection rather than null.
            var listKartClass = new List<PriteDexClass>();
            if (_licence.CompetitionClass != null)
            {
                foreach (var cc in _licence.CompetitionClass!)
                {

                    listKartClass.Add(new PriteDexClass()
                    {
                        ClassName = cc.Name,
                        Id = cc.Id,
                        SupportsTeams = cc.Name.SupportsPriteDexsTeams(),
                        KartNumber = "#" + Licence.LicenceNumber
                    });
                }
            }
            Classes = new(listKartClass.ToArray());
        }
    }

    public ObservableCollection<PriteDexClass> Classes
    {
        get => _classes;
        set
        {
            if (Equals(_classes, value))
                return;
            _classes = value;
            OnPropertyChanged(nameof(Classes));
        }
    }

    public TrackEntry SelectedTrack
    {
        get => _selectedTrack;
        set
        {
            if (Equals(_selectedTrack, value))
                return;
            _selectedTrack = value;
            // SaveCommand is raised here because its getter builds a new command on every read;
            // when the view re-reads it, CanSave && !IsLoading is evaluated again for the current
            // inputs.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(SelectedTrack));
        }
    }

    public PriteDexClass SelectedClass
    {
        get => _selectedClass;
        set
        {
            if (Equals(_selectedClass, value))
                return;
            _selectedClass = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(SelectedClass));
        }
    }
    public string Notes
    {
        get => _notes;
        set
        {
            if (string.Equals(_notes, value, StringComparison.Ordinal))
                return;
            _notes = value;
            OnPropertyChanged(nameof(Notes));
        }
    }

    /// <summary>
    /// Raised by the tap commands below; whoever subscribes decides how the track or class is
    /// picked.
    /// </summary>
    public event EventHandler TrackTapped;
    public event EventHandler ClassTapped;

    public string OverallPlacing
    {
        get => _overallPlacing;
        set
        {
            if (string.Equals(_overallPlacing, value, StringComparison.Ordinal))
                return;
            _overallPlacing = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(OverallPlacing));
        }
    }

    public string NumberOfEntriesInClass
    {
        get => _numberOfEntriesInClass;
        set
        {
            if (string.Equals(_numberOfEntriesInClass, value, StringComparison.Ordinal))
                return;
            _numberOfEntriesInClass = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(NumberOfEntriesInClass));
        }
    }

    /// <summary>
    /// Both tap commands only forward to the matching On...Tapped method, which raises the event if
    /// anyone has subscribed.
    /// </summary>
    public ICommand ClassTappedCommand => new RelayCommand(() => { OnClassTapped();});
    
    public ICommand TrackTappedCommand => new RelayCommand(() => { OnTrackTapped(); });

    public bool IsGearCheckFailedChecked
    {
        get => _isGearCheckFailedChecked;
        set
        {
            if (_isGearCheckFailedChecked == value)
                return;
            _isGearCheckFailedChecked = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(IsGearCheckFailedChecked));
        }
    }

    public bool IsGearCheckPassChecked
    {
        get => _isGearCheckPassChecked;
        set
        {
            if (_isGearCheckPassChecked == value)
                return;
            _isGearCheckPassChecked = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(IsGearCheckPassChecked));
        }
    }

    public string ChiefStewardName
    {
        get => _chiefStewardName;
        set
        {
            if (string.Equals(_chiefStewardName, value, StringComparison.Ordinal))
                return;
            _chiefStewardName = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(ChiefStewardName));
        }
    }
    
    /// <summary>
    /// The parameter decides which gear-check flag is set, and the opposite flag is cleared first,
    /// so a choice made here leaves exactly one flag true. Any other string leaves both flags
    /// unchanged, but the change notifications are still raised.
    /// </summary>
    public Microsoft.Maui.Controls.Command<string> CheckSomethingCommand => new((string o) =>
    {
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

        OnPropertyChanged(nameof(IsGearCheckPassChecked));
        OnPropertyChanged(nameof(IsGearCheckFailedChecked));
    });


    public void OnTrackTapped() { TrackTapped?.Invoke(this, EventArgs.Empty); }

    public void OnClassTapped() { ClassTapped?.Invoke(this, EventArgs.Empty); }
   
    public DateTime RaceDate
    {
        get => raceDate;
        set
        {
            if (DateTime.Equals(raceDate, value))
                return;
            raceDate = value;
            OnPropertyChanged(nameof(RaceDate));
        }
    }

    /// <summary>
    /// Requires a class, a track, a non-empty entry count, placing and steward name, and at least
    /// one gear-check result. For example, if every field is filled but neither gear flag is
    /// checked, the result is false and Save stays disabled.
    /// </summary>
    public bool CanSave => SelectedClass != null && SelectedTrack != null && NumberOfEntriesInClass.HasValue() && OverallPlacing.HasValue() && ((IsGearCheckPassChecked || IsGearCheckFailedChecked) && ChiefStewardName.HasValue());
  
    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        try
        {
            // If the user declines, the command returns before IsLoading is set, so nothing is
            // sent and the form stays editable.
            var isConfirmed = await _trackConfirmationService.ConfirmTrackIsCorrectAsync(SelectedTrack.Name);

            if (!isConfirmed)
            {
                return;
            }

            IsLoading = true;

            // Only the rating that matches IsSprintRating is copied from the licence; the other is
            // sent as null. PassFail is true only when the pass option is checked, so a failed
            // gear check sends false.
            var request = new Api.PriteDex.Requests.ObservationCreateRequest
            {
                RaceDate = RaceDate.WithCurrentTime(),
                Notes = Notes,
                AdditionalApprovingOfficer = ChiefStewardName,
                OverallPlacing = OverallPlacing,
                PassFail = IsGearCheckPassChecked,
                RoadRating = IsSprintRating ? null : Licence.RoadRating,
                SprintRating = !IsSprintRating ? null : Licence.SprintRating,
                TrackId = SelectedTrack.Id,
                LicenceClassId = SelectedClass.Id,
                NumberOfEntries = NumberOfEntriesInClass
            };

            await _apiClient.ObservationCreate(Licence.Id, request);

            #region APP-2067 save track

            // The chosen track id is stored on the current user and saved through Update only
            // after the create call returns without throwing.
            var userLoginDetails = _userManager.CurrentUser();
            userLoginDetails.LastSelectedPriteDexTrackId = SelectedTrack.Id;
            _userManager.Update(userLoginDetails);

            #endregion

            // IsLoading is left true on success, which keeps the save command disabled while the
            // success popup is shown.
            ShowSuccessPopup = true;
        }
        catch (Flurl.Http.FlurlHttpException ex)
        {
            // The server's response body, with its surrounding quotes removed, becomes the
            // message; if that gives null, the exception message is used instead.
            var responseBody = await ex.GetResponseStringAsync();
            var errorMessage = responseBody.RemoveStringQuotes() ?? ex.Message;
            IsLoading = false;
            DialogService.Toast(errorMessage, true);
        }
        catch (Exception)
        {
            // Any other failure shows a generic message. Both failure paths clear IsLoading so the
            // command can run again.
            IsLoading = false;
            DialogService.Toast("There was an issue. Please try again.", true);
        }
    }, () => CanSave && !IsLoading);

}
