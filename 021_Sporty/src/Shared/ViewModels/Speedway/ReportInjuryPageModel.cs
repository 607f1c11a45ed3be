/*
 * Backs a speedway injury report form: it gathers the track, incident details, yes/no answers,
 * dropdown choices and photos, then sends them in one SubmitInjuryAsync call. Setting Licence
 * fills the class list and a default patient status, and OnAppearing loads tracks and preselects
 * one using Licence.TrackId, so Licence must be set before the page appears. Each setter for a
 * required input raises change notices for CanSave and SaveCommand so bindings re-read them.
 * Picker taps are only forwarded as events, and a chosen item comes back through the Selected*
 * properties.
 */
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using Sporty.Application.Services;
using GarmeRen.Models;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using System.Collections.ObjectModel;
using System.Windows.Input;
using GarmeRen.Extensions;

namespace Sporty.Shared.ViewModels.Speedway;

/// <summary>
/// Derives from SuccessPopupBaseModel, which supplies IsLoading, ShowSuccessPopup, DialogService
/// and ErrorWrapper; the success popup is shown by setting ShowSuccessPopup after a submit.
/// </summary>
public class ReportInjuryPageModel : SuccessPopupBaseModel
{
    private readonly ISpeedwayApiClient _apiClient;
    private readonly IMediaPickerService _mediaPicker;
    private readonly IPermissionService _permissionService;
    /// <summary>
    /// Backing field for Licence; its setter derives Classes and a default patient status from it.
    /// </summary>
    private LicenceResponse _licence;
    private string injuryDescription;
    private bool wasCCYes;
    private bool wasCCNo;
    private string incidentDescription;
    private SelectListItem<int>[] classes;
    private ObservableCollection<string> photos;
    private SelectListItem<int> selectedContact;
    private TracksResponse.Track selectedtrack;
    private SelectListItem<int> selectedvehiclesInvolved;
    private TracksResponse.Track[] tracks;
    private bool wasTCCFNo;
    private bool wasTCCFYes;
    private bool wasCTHNo;
    private bool wasCTHYes;
    private bool doSCNo;
    private bool doSCYes;
    private string competitorFitnessComments;
    private SelectListItem<int> selectedClass;
    private SelectListItem<string> selectedPatientStatusCode;

    public ReportInjuryPageModel(ISpeedwayApiClient apiClient, IPermissionService permissionService, IMediaPickerService mediaPicker)
    {
        _apiClient = apiClient;
        _permissionService = permissionService;
        _mediaPicker = mediaPicker;
        Photos = new ObservableCollection<string>();
    }

    /// <summary>
    /// These events are raised by the matching tap commands; the model does nothing else on a tap
    /// and expects the chosen item to be written back to the matching Selected property.
    /// </summary>
    public event EventHandler ContactTapped;
    public event EventHandler TrackTapped;
    public event EventHandler VehiclesInvolvedTapped;
    public event EventHandler ClassTapped;
    public event EventHandler PatientStatusCodeTapped;

    /// <summary>
    /// Every yes/no pair except the track-conditions pair must have one side chosen, and all three
    /// text fields need non-whitespace text. At least one photo and a chosen track, vehicles,
    /// contact and class are also required. For example, a form with everything filled but no photo
    /// gives false.
    /// </summary>
    public bool CanSave => SelectedTrack is not null &&
                           (WasCCYes || WasCCNo) &&
                           (DoSCYes || DoSCNo) &&
                           (WasCTHYes || WasCTHNo) &&
                           !injuryDescription.IsNullOrWhiteSpace() &&
                           SelectedVehiclesInvolved is not null &&
                           SelectedContact is not null &&
                           Photos.Any() &&
                           SelectedClass is not null &&
                           !competitorFitnessComments.IsNullOrWhiteSpace() &&
                           !incidentDescription.IsNullOrWhiteSpace();

    /// <summary>
    /// Takes the name of one radio option, sets that flag and clears its partner so each pair stays
    /// exclusive. For example, "WasCCNo" gives WasCCYes false and WasCCNo true. An unmatched string
    /// changes nothing.
    /// </summary>
    public Command<string> CheckSomethingCommand => new Command<string>(o =>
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

        if (o == "DoSCYes")
        {
            DoSCYes = true;
            DoSCNo = false;
        }

        if (o == "DoSCNo")
        {
            DoSCYes = false;
            DoSCNo = true;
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

    public string CompetitorFitnessComments
    {
        get => competitorFitnessComments;
        set
        {
            // Ordinal comparison skips notifications when the same text is set again; the other
            // text setters follow the same pattern.
            if (string.Equals(competitorFitnessComments, value, StringComparison.Ordinal)) return;

            competitorFitnessComments = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    /// <summary>
    /// A new array is built on each read. The Value of the chosen item is sent as
    /// WasContactBetweenVehicles.
    /// </summary>
    public SelectListItem<int>[] ContactOptions =>
    [
        new SelectListItem<int> { Text = "Deliberate", Value = 1 },
        new SelectListItem<int> { Text = "Accidental", Value = 2 },
        new SelectListItem<int> { Text = "Unsure", Value = 3 },
        new SelectListItem<int> { Text = "No contact", Value = 4 }
    ];

    public ICommand ContactTappedCommand => new RelayCommand(() => ContactTapped?.Invoke(this, EventArgs.Empty));

    public bool DoSCNo
    {
        get => doSCNo;
        set
        {
            if (doSCNo == value) return;

            // Notifying SaveCommand makes bindings read the property again, and each read returns
            // a new RelayCommand instance.
            doSCNo = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public bool DoSCYes
    {
        get => doSCYes;
        set
        {
            if (doSCYes == value) return;

            doSCYes = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public string IncidentDescription
    {
        get => incidentDescription;
        set
        {
            if (string.Equals(incidentDescription, value, StringComparison.Ordinal)) return;

            incidentDescription = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public string InjuryDescription
    {
        get => injuryDescription;
        set
        {
            if (string.Equals(injuryDescription, value, StringComparison.Ordinal)) return;

            injuryDescription = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public LicenceResponse Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value)) return;

            // Each new licence resets the patient status to "1", the first entry of
            // PatientStatusCodes. The value must be non-null with PrimaryClass and
            // AdditionalClasses set, because both are read here without checks.
            _licence = value; OnPropertyChanged(); SelectedPatientStatusCode = PatientStatusCodes.First(x => x.Value == "1");

            // The primary class is always first and flagged IsSelected. Additional classes follow
            // in their given order and are not flagged.
            var classResult = new List<SelectListItem<int>> { new SelectListItem<int>
            {
                Text = _licence.PrimaryClass.Name,
                IsSelected = true,
                Value = _licence.PrimaryClass.Id
            } };

            foreach (LicenceClass additionalClass in _licence.AdditionalClasses)
            {
                classResult.Add(new SelectListItem<int>
                {
                    Text = additionalClass.Name,
                    Value = additionalClass.Id
                });
            }

            Classes = classResult.ToArray();
            // A class is chosen automatically only when the licence has no additional classes.
            // With a primary and two additional classes, Classes has three entries and
            // SelectedClass stays null until the user picks one.
            if (Classes.Length == 1)
            {
                SelectedClass = Classes.First();
            }
        }
    }

    public SelectListItem<int>[] Classes
    {
        get => classes;
        set
        {
            if (Equals(classes, value)) return;

            classes = value; OnPropertyChanged();
        }
    }

    /// <summary>
    /// These codes are plain strings "1" to "5". A new array is built on each read, as with the
    /// other option lists.
    /// </summary>
    public SelectListItem<string>[] PatientStatusCodes =>
    [
        new SelectListItem<string> { Text = "1", Value = "1" },
        new SelectListItem<string> { Text = "2", Value = "2" },
        new SelectListItem<string> { Text = "3", Value = "3" },
        new SelectListItem<string> { Text = "4", Value = "4" },
        new SelectListItem<string> { Text = "5", Value = "5" }
    ];

    /// <summary>
    /// Adding to the collection does not call this setter, so code that adds photos must raise the
    /// CanSave and SaveCommand notices itself, as TakePhotoCommand does.
    /// </summary>
    public ObservableCollection<string> Photos
    {
        get => photos;
        set
        {
            if (Equals(photos, value)) return;

            photos = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public ICommand SaveCommand => new RelayCommand(() =>
    {
        // This check runs before the CanSave guard, so a missing class gets a toast instead of
        // being silently ignored.
        if (SelectedClass is null)
        {
            DialogService.Toast("Please enter a class", true);
            return;
        }

        // Incomplete forms, and taps made while a submit is already loading, return without doing
        // anything.
        if (!CanSave || IsLoading) return;

        ErrorWrapper(async () =>
        {
            IsLoading = true;

            // The stored photo paths are turned into bytes only at submit time. For the required
            // pairs only the Yes flag is sent, so choosing No sends false. Track conditions are
            // optional, so sending false covers both "No" and no answer.
            await _apiClient.SubmitInjuryAsync(new SubmitInjuryRequest
            {
                LicenceId = Licence.Id,
                TrackId = SelectedTrack.Id,
                Photos = Photos.ImagePathsToBytes(),
                RacingClass = SelectedClass.Value,
                CompetitorFitnessComments = CompetitorFitnessComments,
                IncidentDescription = IncidentDescription,
                InjuryDescription = InjuryDescription,
                WasCompetitorConcussed = WasCCYes,
                DoSuspectConcussion = DoSCYes,
                WasTransferredToHospital = WasCTHYes,
                VehiclesInvolved = SelectedVehiclesInvolved.Value,
                WasContactBetweenVehicles = SelectedContact.Value,
                WasTrackConditionsCF = WasTCCFYes,
                PatientStatusCode = SelectedPatientStatusCode.Value
            });

            // This runs only after the awaited submit has completed.
            ShowSuccessPopup = true;
        });
    });

    public SelectListItem<int> SelectedContact
    {
        get => selectedContact;
        set
        {
            if (Equals(selectedContact, value)) return;

            selectedContact = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public TracksResponse.Track SelectedTrack
    {
        get => selectedtrack;
        set
        {
            if (Equals(selectedtrack, value)) return;

            selectedtrack = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public SelectListItem<int> SelectedVehiclesInvolved
    {
        get => selectedvehiclesInvolved;
        set
        {
            if (Equals(selectedvehiclesInvolved, value)) return;

            selectedvehiclesInvolved = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    /// <summary>
    /// On a virtual device the camera permission request is skipped. On a physical device a refusal
    /// ends the command and nothing is added.
    /// </summary>
    public ICommand TakePhotoCommand => new RelayCommand(async () =>
    {
        FileResult photo;

        if (DeviceInfo.DeviceType == DeviceType.Virtual)
        {
            photo = await _mediaPicker.GetImageFromDevice();
        }
        else
        {
            var permissionAccepted = await _permissionService.GetCameraPermissionAsync("Please allow access to your camera.");
            if (!permissionAccepted) return;

            photo = await _mediaPicker.GetImageFromDevice();
        }

        // A null result, for example when picking is cancelled, leaves Photos unchanged.
        if (photo is null) return;

        Photos.Add(photo.FullPath);
        // These are raised here because Add changes the collection without going through the
        // Photos setter.
        OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand));
    });

    public TracksResponse.Track[] Tracks
    {
        get => tracks;
        set
        {
            if (Equals(tracks, value)) return;

            tracks = value; OnPropertyChanged();
        }
    }

    public ICommand TrackTappedCommand => new RelayCommand(() =>
    {
        OnTrackTapped();
    });

    public SelectListItem<int>[] VehiclesInvolvedOptions =>
    [
        new SelectListItem<int> { Text = "Single Vehicle", Value = 1 },
        new SelectListItem<int> { Text = "Two Vehicles", Value = 2 },
        new SelectListItem<int> { Text = "Multiple Vehicles", Value = 3 },
        new SelectListItem<int> { Text = "None", Value = 4 }
    ];

    public ICommand VehiclesInvolvedTappedCommand => new RelayCommand(() => VehiclesInvolvedTapped?.Invoke(this, EventArgs.Empty));

    public bool WasCCNo
    {
        get => wasCCNo;
        set
        {
            if (wasCCNo == value) return;

            wasCCNo = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public bool WasCCYes
    {
        get => wasCCYes;
        set
        {
            if (wasCCYes == value) return;

            wasCCYes = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public bool WasCTHNo
    {
        get => wasCTHNo;
        set
        {
            if (wasCTHNo == value) return;

            wasCTHNo = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public bool WasCTHYes
    {
        get => wasCTHYes;
        set
        {
            if (wasCTHYes == value) return;

            wasCTHYes = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    /// <summary>
    /// The track-conditions flags raise no CanSave notice because CanSave does not read them.
    /// </summary>
    public bool WasTCCFNo
    {
        get => wasTCCFNo;
        set
        {
            if (wasTCCFNo == value) return;

            wasTCCFNo = value; OnPropertyChanged();
        }
    }

    public bool WasTCCFYes
    {
        get => wasTCCFYes;
        set
        {
            if (wasTCCFYes == value) return;

            wasTCCFYes = value; OnPropertyChanged();
        }
    }

    /// <summary>
    /// Because this method is async void, its awaits do not block page display, and any exception
    /// has to be caught here. It also reads Licence.TrackId, so Licence must already be set.
    /// </summary>
    public override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            var tracksResponse = await _apiClient.TracksAsync();
            Tracks = tracksResponse.Tracks.ToArray();
            // The licence's own track is preferred, then the first track in the list. If the list
            // is empty, SelectedTrack becomes null and CanSave stays false.
            SelectedTrack = Tracks.FirstOrDefault(x => x.Id == Licence.TrackId) ?? Tracks.FirstOrDefault();
        }
        catch (Flurl.Http.FlurlHttpException e)
        {
            DialogService.Toast(e.Message, true);
        }
        catch (Exception e)
        {
            DialogService.Toast(e.Message, true);
        }
    }

    public SelectListItem<int> SelectedClass
    {
        get => selectedClass;
        set
        {
            if (Equals(selectedClass, value)) return;

            selectedClass = value; OnPropertyChanged(nameof(CanSave)); OnPropertyChanged(nameof(SaveCommand)); OnPropertyChanged();
        }
    }

    public SelectListItem<string> SelectedPatientStatusCode
    {
        get => selectedPatientStatusCode;
        set
        {
            if (Equals(selectedPatientStatusCode, value)) return;

            selectedPatientStatusCode = value; OnPropertyChanged();
        }
    }

    /// <summary>
    /// Like the other tap commands, this only raises its event for a subscriber to handle.
    /// </summary>
    public ICommand ClassTappedCommand => new RelayCommand(OnClassTappedTapped);

    public ICommand PatientStatusCodeTappedCommand => new RelayCommand(OnPatientStatusCodeTapped);

    public void OnPatientStatusCodeTapped()
    {
        PatientStatusCodeTapped?.Invoke(this, EventArgs.Empty);
    }

    public void OnClassTappedTapped()
    {
        ClassTapped?.Invoke(this, EventArgs.Empty);
    }

    public void OnTrackTapped()
    {
        TrackTapped?.Invoke(this, EventArgs.Empty);
    }
}
