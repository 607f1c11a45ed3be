/*
 * Backs a form for reporting an injury. It collects a track, three yes/no answers, a vehicles
 * choice and a contact choice, three free-text descriptions and at least one photo, then sends
 * them all in one SubmitInjuryRequest. Every setter that feeds validation raises notifications for
 * CanSave and SaveCommand, so the save button is re-evaluated as the form fills in. OnAppearing
 * loads and orders the tracks and picks a default one, and it needs Licence to be set first. Taps
 * on the track, contact and vehicle fields only raise events for subscribers.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.PriteDex;
public class ReportInjuryPageModel: SuccessPopupBaseModel 
{
    private readonly IPriteDexApiClient _apiClient;
    private readonly IMediaPickerService _mediaPicker;
    private readonly ITrackConfirmationService _trackConfirmationService;
    private readonly IUserManager _userManager;
    private readonly IPermissionService _permissionService;

    public ReportInjuryPageModel(IPriteDexApiClient apiClient, IPermissionService permissionService, IMediaPickerService mediaPicker, ITrackConfirmationService trackConfirmationService, IUserManager userManager) 
    {
        _apiClient = apiClient;
        _permissionService = permissionService;
        _mediaPicker = mediaPicker;
        _trackConfirmationService = trackConfirmationService;
        _userManager = userManager;
        
        Photos = [];
    }
    /// <summary>
    /// These events are raised by the matching tapped commands, and the model does nothing else on
    /// those taps.
    /// </summary>
    public event EventHandler ContactTapped;
    public event EventHandler TrackTapped;
    public event EventHandler VehiclesInvolvedTapped;
    
    /// <summary>
    /// This is true only when every required answer is present. That means a track, one side set in
    /// each of the three yes/no pairs, non-blank injury, incident and fitness texts, a vehicles
    /// choice, a contact choice and at least one photo. For example, a form that is complete except
    /// for an empty Photos collection stays unsaveable until TakePhotoCommand adds a path.
    /// </summary>
    public bool CanSave => SelectedTrack != null 
                           && (WasCCYes || WasCCNo) 
                           && (WasCTHYes || WasCTHNo) 
                           && (WasTCCFYes || WasTCCFNo)
                           && !InjuryDescription.IsNullOrWhiteSpace()
                           && SelectedVehiclesInvolved != null
                           && SelectedContact != null
                           && Photos.Any()
                           && !CompetitorFitnessComments.IsNullOrWhiteSpace()
                           && !IncidentDescription.IsNullOrWhiteSpace();
    /// <summary>
    /// Maps a parameter string to one side of a yes/no pair and clears the other side, so each pair
    /// behaves like a radio group. For example, "WasCTHNo" sets WasCTHYes false and WasCTHNo true.
    /// A string that matches none of the six names changes nothing.
    /// </summary>
    public Command<string> CheckSomethingCommand => new((o) =>
    {
        if (o == "WasTCCFYes")
        {
            WasTCCFYes = true;
            WasTCCFNo = false;
        }

        if (o == "WasTCCFNo")
        {
            WasTCCFYes = false;
            WasTCCFNo = true;
        }
        if (o == "WasCTHYes")
        {
            WasCTHYes = true;
            WasCTHNo = false;
        }
        if (o == "WasCTHNo")
        {
            WasCTHYes = false;
            WasCTHNo = true;
        }
        if (o == "WasCCYes")
        {
            WasCCYes = true;
            WasCCNo = false;
        }
        if (o == "WasCCNo")
        {
            WasCCYes = false;
            WasCCNo = true;
        }
    });
    
    private string competitorFitnessComments;
    public string CompetitorFitnessComments
    {
        get => competitorFitnessComments;
        set
        {
            // Ordinal equality skips notification when the text is unchanged, including null to
            // null, but null to empty still counts as a change.
            if (string.Equals(competitorFitnessComments, value, StringComparison.Ordinal))
                return;
            
            competitorFitnessComments = value;
            // SaveCommand is raised too because its getter builds a fresh command on each read, so
            // rereading it gives bindings a command whose CanExecute reflects the new state. Every
            // setter that feeds CanSave raises this same trio of notifications.
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(CompetitorFitnessComments));
        }
    }

    /// <summary>
    /// The selected contact's Value, from 1 to 4, is sent as WasContactBetweenVehicles. A new array
    /// is built on each read.
    /// </summary>
    public SelectListItem<int>[] ContactOptions =>
    [
        new ()
        {
            Text = "Deliberate",
            Value = 1
        },
        new ()
        {
            Text = "Accidental",
            Value = 2
        },
        new ()
        {
            Text = "Unsure",
            Value = 3
        },
        new ()
        {
            Text = "No contact",
            Value = 4
        }
    ];
    
    public ICommand ContactTappedCommand => new RelayCommand(() =>
    {
        ContactTapped?.Invoke(this, EventArgs.Empty);
    });
    
    private string incidentDescription;
    
    /// <summary>
    /// Starts at the time the model is constructed and changes only through RaceDate's setter.
    /// </summary>
    private DateTime raceDate = DateTime.Now;

    public string IncidentDescription
    {
        get => incidentDescription;
        set
        {
            if (string.Equals(incidentDescription, value, StringComparison.Ordinal))
                return;
            
            incidentDescription = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(IncidentDescription));
        } 
    } 
    private string injuryDescription;
    public string InjuryDescription
    {
        get => injuryDescription;
        set
        {
            if (string.Equals(injuryDescription, value, StringComparison.Ordinal))
                return;
            
            injuryDescription = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(InjuryDescription));
        }
    } 
    
    /// <summary>
    /// Must be assigned before OnAppearing runs, since its TrackId orders the tracks and picks the
    /// default one, and its Id goes into the submitted request.
    /// </summary>
    private LicenceResponse licence;
    public LicenceResponse Licence
    {
        get => licence;
        set
        {
            if (Equals(licence, value))
                return;
            
            licence = value;
            OnPropertyChanged(nameof(Licence));
        }
    }

    private ObservableCollection<string> photos;
    public ObservableCollection<string> Photos
    {
        get => photos;
        // Notifies only when the whole collection is replaced. Photos added in place go through
        // TakePhotoCommand, which raises the notifications itself.
        set
        {
            if (Equals(photos, value))
                return;
            
            photos = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(Photos));
        }
    }
    /// <summary>
    /// Submits the report. The same two conditions serve as CanExecute and are repeated in the
    /// body, so a direct Execute call also respects them.
    /// </summary>
    public ICommand SaveCommand => new AsyncRelayCommand(async () =>
    {
        if (!CanSave || IsLoading)
            return;

        // The user must confirm the selected track by name, and declining ends the save before any
        // loading state is set or any request is built.
        if (!await _trackConfirmationService.ConfirmTrackIsCorrectAsync(SelectedTrack.Name))
            return;
        
        ErrorWrapper(async () =>
        {
            // While IsLoading stays true, the guard above rejects further saves.
            IsLoading = true;
            // Only the Yes side of each pair is sent, so an answered No becomes false. The
            // selection Values come from the option arrays; for example, choosing "Two Karts"
            // sends VehiclesInvolved 2.
            var request = new SubmitInjuryRequest
            {
                RaceDate = RaceDate.WithCurrentTime(),
                LicenceId = Licence.Id,
                TrackId = SelectedTrack.Id,
                Photos = Photos.ImagePathsToBytes(),
                CompetitorFitnessComments = CompetitorFitnessComments,
                IncidentDescription = IncidentDescription,
                InjuryDescription = InjuryDescription,
                WasCompetitorConcussed = WasCCYes,
                WasTransferredToHospital = WasCTHYes,
                VehiclesInvolved = SelectedVehiclesInvolved.Value,
                WasContactBetweenVehicles = SelectedContact.Value,
                WasTrackConditionsCF = WasTCCFYes
            };
            await _apiClient.SubmitInjuryAsync(request);
            
            // Reached only after SubmitInjuryAsync completes without throwing.
            ShowSuccessPopup = true;
        });
    }, () => CanSave && !IsLoading);
    
    public DateTime RaceDate
    {
        get => raceDate;
        set
        {
            if (Equals(raceDate, value))
                return;
            
            raceDate = value;
            OnPropertyChanged(nameof(RaceDate));
        }
    }

    private SelectListItem<int> selectedContact;
    public SelectListItem<int> SelectedContact
    {
        get => selectedContact;
        set
        {
            if (Equals(selectedContact, value))
                return;
            
            selectedContact = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(SelectedContact));
        }
    }

    private TracksResponse.Track selectedTrack;

    public TracksResponse.Track SelectedTrack
    {
        get => selectedTrack;
        set
        {
            if (Equals(selectedTrack, value))
                return;
            
            selectedTrack = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(SelectedTrack));
        }
    }


    private SelectListItem<int> selectedVehiclesInvolved;
    public SelectListItem<int> SelectedVehiclesInvolved
    {
        get => selectedVehiclesInvolved;
        set
        {
            if (Equals(selectedVehiclesInvolved, value))
                return;
            
            selectedVehiclesInvolved = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(SelectedVehiclesInvolved));
        }
    }

    public ICommand TakePhotoCommand => new RelayCommand(async () => 
    {
        FileResult photo;
        
        // Emulators skip the camera permission prompt, and both branches fetch the image through
        // the same picker call.
        if (DeviceInfo.DeviceType == DeviceType.Virtual)
        {
            photo = await _mediaPicker.GetImageFromDevice();
        }
        else
        {
            if (!await _permissionService.GetCameraPermissionAsync("Please allow access to your camera."))
                return;
            photo = await _mediaPicker.GetImageFromDevice();
        }
        
        // A null result leaves the photo list and the save state untouched.
        if (photo == null) return;
        
        
        // Adding to the existing collection does not run the Photos setter, so the CanSave and
        // SaveCommand notifications are raised here by hand.
        Photos.Add(photo.FullPath);
        OnPropertyChanged(nameof(CanSave));
        OnPropertyChanged(nameof(SaveCommand));
    });

    private TracksResponse.Track[] tracks;

    public TracksResponse.Track[] Tracks
    {
        get => tracks;
        set
        {
            if (Equals(tracks, value))
                return;
            
            tracks = value;
            OnPropertyChanged(nameof(Tracks));
        }
    }

    public ICommand TrackTappedCommand => new RelayCommand(() =>
    {
        OnTrackTapped();
    });
    
    /// <summary>
    /// The selected vehicles Value, from 1 to 4, is sent as VehiclesInvolved.
    /// </summary>
    public SelectListItem<int>[] VehiclesInvolvedOptions =>
    [
        new ()
        {
            Text = "Single Kart",
            Value = 1
        },
        new ()
        {
            Text = "Two Karts",
            Value = 2
        },
        new ()
        {
            Text = "Multiple Karts",
            Value = 3
        },
        new ()
        {
            Text = "None",
            Value = 4
        }
    ];

    public ICommand VehiclesInvolvedTappedCommand => new RelayCommand(() =>
    {
        VehiclesInvolvedTapped?.Invoke(this, EventArgs.Empty);
    });
    
    /// <summary>
    /// Each question is held as two flags, and both false means unanswered, which CanSave rejects.
    /// CheckSomethingCommand sets one flag and clears the other, but the setters themselves do not
    /// enforce that.
    /// </summary>
    private bool wasCcno;

    public bool WasCCNo
    {
        get => wasCcno;
        set 
        {
            if (wasCcno == value)
                return;

            wasCcno = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(WasCCNo));
        }
    }

    private bool wasCCYes;

    public bool WasCCYes
    {
        get => wasCCYes;
        set
        {
            if (wasCCYes == value)
                return;

            wasCCYes = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(WasCCYes));
        }
    }
    
    private bool wasCtho;

    public bool WasCTHNo
    {
        get => wasCtho;
        set 
        {
            if (wasCtho == value)
                return;

            wasCtho = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(WasCTHNo));
        }
    }

    private bool wasCTHYes;

    public bool WasCTHYes
    {
        get => wasCTHYes;
        set
        {
            if (wasCTHYes == value)
                return;

            wasCTHYes = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(WasCTHYes));
        }
    }
    
    private bool wasTcco;

    public bool WasTCCFNo
    {
        get => wasTcco;
        set 
        {
            if (wasTcco == value)
                return;

            wasTcco = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(WasTCCFNo));
        }
    }

    private bool wasTCCFYes;

    public bool WasTCCFYes
    {
        get => wasTCCFYes;
        set
        {
            if (wasTCCFYes == value)
                return;

            wasTCCFYes = value;
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
            OnPropertyChanged(nameof(WasTCCFYes));
        }
    }

    /// <summary>
    /// Runs on every appearance. Because the method is async void, exceptions cannot reach the
    /// caller, so both catch blocks turn any failure into an error toast and skip any assignment
    /// not yet reached.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            // Tracks are ordered relative to the licence's TrackId.
            Tracks = (await _apiClient.TracksAsync()).TracksOrdered(Licence.TrackId);
            // The default is picked from the freshly assigned Tracks, and setting SelectedTrack
            // here also raises the CanSave notifications.
            SelectedTrack = _userManager.CurrentUser().GetDefaultPriteDexTrack(Tracks, Licence.TrackId);
        }
        catch (FlurlHttpException e)
        {
            DialogService.Toast(e.Message, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
    }

    public void OnTrackTapped()
    {
        TrackTapped?.Invoke(this, EventArgs.Empty);
    } 
}
