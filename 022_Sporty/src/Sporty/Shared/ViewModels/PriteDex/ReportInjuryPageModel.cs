/*
 * View model for an injury report form. It collects a track, three yes/no answers (each held as a
 * pair of booleans), a contact choice and a vehicles-involved choice, three free-text fields and
 * at least one photo, then submits them through the API client. Every input setter also raises
 * change notifications for CanSave and SaveCommand, so bound controls re-check whether saving is
 * allowed. OnAppearing loads and orders tracks using Licence.TrackId, so Licence must be set
 * before the page appears. TakePhotoCommand appends file paths to Photos, and SaveCommand turns
 * those paths into bytes inside a SubmitInjuryRequest.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.CommunityToolkit.ObjectModel;
using Flurl.Http;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    /// <summary>
    /// IsLoading, ErrorWrapper, DialogService, ShowSuccessPopup and OnSuccessPopup are used below
    /// but not declared here; they come from the base type chain.
    /// </summary>
    public class ReportInjuryPageModel : SuccessPopupBaseModel
    {
        private readonly IPriteDexApiClient _apiClient;
        private readonly IPermissionService _permissionService;
        private readonly IMedia _mediaPicker;
        private readonly ITrackConfirmationService _trackConfirmationService;
        private readonly IUserManager _userManager;

        public ReportInjuryPageModel(IPriteDexApiClient apiClient, IPermissionService permissionService, IMedia mediaPicker, ITrackConfirmationService trackConfirmationService,
            IUserManager userManager)
        {
            _apiClient = apiClient;
            _permissionService = permissionService;
            _mediaPicker = mediaPicker;
            _trackConfirmationService = trackConfirmationService;
            _userManager = userManager;
            // Photos is created here so that CanSave's Photos.Any() never runs on null. The
            // assignment goes through the setter, so it also raises the CanSave and SaveCommand
            // notifications.
            Photos = new ObservableCollection<string>();
        }

        /// <summary>
        /// ContactTapped, TrackTapped and VehiclesInvolvedTapped are raised only by their matching
        /// commands (TrackTapped through OnTrackTapped), always with EventArgs.Empty.
        /// </summary>
        public event EventHandler ContactTapped;
        public event EventHandler TrackTapped;
        public event EventHandler VehiclesInvolvedTapped;

        /// <summary>
        /// CanSave is true only when a track, a contact and a vehicles-involved option are
        /// selected, each question pair has one flag set, at least one photo exists and all three
        /// text fields are non-blank. For example, a fully filled form with no photos returns
        /// false.
        /// </summary>
        public bool CanSave
        {
            get
            {
                // The nested ifs act as one AND chain. Failing at any level falls through to
                // return false.
                if (SelectedTrack != null)
                    if (WasCCYes || WasCCNo)
                        if (WasCTHYes || WasCTHNo)
                            if (WasTCCFYes || WasTCCFNo)
                                if (!InjuryDescription.IsNullOrWhiteSpace() && SelectedVehiclesInvolved != null && SelectedContact != null && Photos.Any() &&
                                    !CompetitorFitnessComments.IsNullOrWhiteSpace() && !IncidentDescription.IsNullOrWhiteSpace())
                                    return true;

                return false;
            }
        }

        /// <summary>
        /// The string parameter names the flag to set true, and its partner in the same pair is set
        /// false, so each pair behaves like a radio group. Unrecognised strings change nothing.
        /// Each read of the property builds a new Command.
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
            get => _competitorFitnessComments;
            set
            {
                // Ordinal comparison means null versus "" counts as a change, while setting the
                // same text again returns before any notification.
                if (string.Equals(_competitorFitnessComments, value, StringComparison.Ordinal))
                    return;
                _competitorFitnessComments = value;
                // SaveCommand's getter builds a new AsyncCommand whose canExecute reads CanSave.
                // Raising its name makes bindings fetch a fresh command with an up-to-date enabled
                // state.
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(CompetitorFitnessComments));
            }
        }

        /// <summary>
        /// A new array is built on every read. The chosen item's Value (1–4) is sent as
        /// WasContactBetweenVehicles.
        /// </summary>
        public SelectListItem<int>[] ContactOptions => new[]
        {
            new SelectListItem<int>
            {
                Text = "Deliberate",
                Value = 1
            },
            new SelectListItem<int>
            {
                Text = "Accidental",
                Value = 2
            },
            new SelectListItem<int>
            {
                Text = "Unsure",
                Value = 3
            },
            new SelectListItem<int>
            {
                Text = "No contact",
                Value = 4
            }
        };

        /// <summary>
        /// Only raises ContactTapped. Picking the actual value happens wherever SelectedContact is
        /// set.
        /// </summary>
        public Command ContactTappedCommand => new Command(() => { ContactTapped?.Invoke(this, EventArgs.Empty); });

        public string IncidentDescription
        {
            get => _incidentDescription;
            set
            {
                if (string.Equals(_incidentDescription, value, StringComparison.Ordinal))
                    return;
                _incidentDescription = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IncidentDescription));
            }
        }

        public string InjuryDescription
        {
            get => _injuryDescription;
            set
            {
                if (string.Equals(_injuryDescription, value, StringComparison.Ordinal))
                    return;
                _injuryDescription = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(InjuryDescription));
            }
        }

        /// <summary>
        /// Licence does not affect CanSave. OnAppearing reads Licence.TrackId and SaveCommand reads
        /// Licence.Id, so a null Licence makes both throw.
        /// </summary>
        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value))
                    return;
                _licence = value;
                OnPropertyChanged(nameof(Licence));
            }
        }

        /// <summary>
        /// Replacing the whole collection notifies here. Adding items does not go through this
        /// setter, which is why TakePhotoCommand raises the notifications itself.
        /// </summary>
        public ObservableCollection<string> Photos
        {
            get => _photos;
            set
            {
                if (Equals(_photos, value))
                    return;
                _photos = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(Photos));
            }
        }

        /// <summary>
        /// Checks CanSave and IsLoading again on entry, and the same pair forms the canExecute. If
        /// the user declines the track confirmation for SelectedTrack.Name, nothing is sent.
        /// </summary>
        public System.Windows.Input.ICommand SaveCommand => new AsyncCommand(async () =>
            {
                if (!CanSave || IsLoading)
                    return;

                if (!await _trackConfirmationService.ConfirmTrackIsCorrectAsync(SelectedTrack.Name))
                    return;

                ErrorWrapper(async () =>
                {
                    // Setting IsLoading before building the request makes any repeated execution
                    // return at the entry guard.
                    IsLoading = true;

                    // Only the Yes flag of each pair is sent. Because CanSave needs one flag of
                    // the pair set and CheckSomethingCommand keeps them exclusive, choosing No
                    // sends false.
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

                    // The success popup lines run only if this call completes without throwing.
                    await _apiClient.SubmitInjuryAsync(request);

                    ShowSuccessPopup = true;
                    OnSuccessPopup();
                });
            }, () => CanSave && !IsLoading
        );

        /// <summary>
        /// Starts as DateTime.Now from the field initializer and plays no part in CanSave. At
        /// submit it passes through WithCurrentTime.
        /// </summary>
        public DateTime RaceDate
        {
            get => _raceDate;
            set
            {
                if (Equals(_raceDate, value))
                    return;
                _raceDate = value;
                OnPropertyChanged(nameof(RaceDate));
            }
        }

        /// <summary>
        /// The Value of the selected item becomes WasContactBetweenVehicles in the request.
        /// </summary>
        public SelectListItem<int> SelectedContact
        {
            get => _selectedContact;
            set
            {
                if (Equals(_selectedContact, value))
                    return;
                _selectedContact = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedContact));
            }
        }

        /// <summary>
        /// OnAppearing fills this with a default. Its Name feeds the confirmation prompt and its Id
        /// feeds the request.
        /// </summary>
        public TracksResponse.Track SelectedTrack
        {
            get => _selectedTrack;
            set
            {
                if (Equals(_selectedTrack, value))
                    return;
                _selectedTrack = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedTrack));
            }
        }

        /// <summary>
        /// The Value of the selected item becomes VehiclesInvolved in the request.
        /// </summary>
        public SelectListItem<int> SelectedVehiclesInvolved
        {
            get => _selectedVehiclesInvolved;
            set
            {
                if (Equals(_selectedVehiclesInvolved, value))
                    return;
                _selectedVehiclesInvolved = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedVehiclesInvolved));
            }
        }

        /// <summary>
        /// On a virtual device it picks an existing photo from the library instead of using the
        /// camera. On other devices it first asks for camera permission and returns if refused,
        /// then takes a rear-camera photo. Both paths use compression 60, medium size and keep
        /// metadata.
        /// </summary>
        public Command TakePhotoCommand => new Command(async () =>
        {
            MediaFile file;
            if (DeviceInfo.DeviceType == DeviceType.Virtual)
            {
                file = await _mediaPicker.PickPhotoAsync(new PickMediaOptions
                {
                    CompressionQuality = 60,
                    SaveMetaData = true,
                    PhotoSize = Plugin.Media.Abstractions.PhotoSize.Medium
                });
            }
            else
            {
                if (!await _permissionService.GetPermissionAsync(Plugin.Permissions.Abstractions.Permission.Camera,
                    "Please allow access to your camera."))
                    return;

                file = await _mediaPicker.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    CompressionQuality = 60,
                    DefaultCamera = Plugin.Media.Abstractions.CameraDevice.Rear,
                    SaveMetaData = true,
                    PhotoSize = Plugin.Media.Abstractions.PhotoSize.Medium
                });
            }

            // A null file means no photo was returned, so Photos stays unchanged.
            if (file == null)
                return;

            // Only the file path is stored. The bytes are read from these paths at submit by
            // ImagePathsToBytes.
            Photos.Add(file.Path);
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
        });
        /// <summary>
        /// Filled in OnAppearing with the API's tracks, ordered by TracksOrdered relative to
        /// Licence.TrackId.
        /// </summary>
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

        /// <summary>
        /// Routes through OnTrackTapped so the same event can also be raised from code.
        /// </summary>
        public Command TrackTappedCommand => new Command(() =>
        {
            OnTrackTapped();
        });

        /// <summary>
        /// A new array is built on every read. The chosen item's Value (1–4) is sent as
        /// VehiclesInvolved.
        /// </summary>
        public SelectListItem<int>[] VehiclesInvolvedOptions => new[]
        {
            new SelectListItem<int>
            {
                Text = "Single Kart",
                Value = 1
            },
            new SelectListItem<int>
            {
                Text = "Two Karts",
                Value = 2
            },
            new SelectListItem<int>
            {
                Text = "Multiple Karts",
                Value = 3
            },
            new SelectListItem<int>
            {
                Text = "None",
                Value = 4
            }
        };

        public Command VehiclesInvolvedTappedCommand =>
            new Command(() => { VehiclesInvolvedTapped?.Invoke(this, EventArgs.Empty); });

        /// <summary>
        /// The No flags are never sent themselves. They only let CanSave treat the question as
        /// answered.
        /// </summary>
        public bool WasCCNo
        {
            get => _wasCCNo;
            set
            {
                if (_wasCCNo == value)
                    return;
                _wasCCNo = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasCCNo));
            }
        }

        public bool WasCCYes
        {
            get => _wasCCYes;
            set
            {
                if (_wasCCYes == value)
                    return;
                _wasCCYes = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasCCYes));
            }
        }

        public bool WasCTHNo
        {
            get => _wasCTHNo;
            set
            {
                if (_wasCTHNo == value)
                    return;
                _wasCTHNo = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasCTHNo));
            }
        }

        public bool WasCTHYes
        {
            get => _wasCTHYes;
            set
            {
                if (_wasCTHYes == value)
                    return;
                _wasCTHYes = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasCTHYes));
            }
        }

        public bool WasTCCFNo
        {
            get => _wasTCCFNo;
            set
            {
                if (_wasTCCFNo == value)
                    return;
                _wasTCCFNo = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasTCCFNo));
            }
        }

        public bool WasTCCFYes
        {
            get => _wasTCCFYes;
            set
            {
                if (_wasTCCFYes == value)
                    return;
                _wasTCCFYes = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasTCCFYes));
            }
        }

        /// <summary>
        /// Because this is async void, failures cannot reach the caller. They are caught here and
        /// shown as a toast, including a null Licence, which lands in the general catch.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                Tracks = (await _apiClient.TracksAsync()).TracksOrdered(Licence.TrackId);
                // The default track is chosen from the loaded list by the current user's
                // GetDefaultPriteDexTrack. Setting SelectedTrack re-evaluates CanSave.
                SelectedTrack = _userManager.CurrentUser().GetDefaultPriteDexTrack(Tracks, Licence.TrackId);
            }
            catch (FlurlHttpException flurlEx)
            {
                // HTTP failures are caught first but handled the same way as any other exception:
                // the message is shown as a toast.
                DialogService.Toast(flurlEx.Message, true);
            }
            catch (Exception ex)
            {
                DialogService.Toast(ex.Message, true);
            }
        }

        public void OnTrackTapped()
        {
            TrackTapped?.Invoke(this, EventArgs.Empty);
        }

        #region BackingFields

        private string _competitorFitnessComments;
        private string _incidentDescription;
        private string _injuryDescription;
        private LicenceResponse _licence;
        private ObservableCollection<string> _photos;
        /// <summary>
        /// The race date defaults to the moment the view model is constructed.
        /// </summary>
        private DateTime _raceDate = DateTime.Now;
        private SelectListItem<int> _selectedContact;
        private TracksResponse.Track _selectedTrack;
        private SelectListItem<int> _selectedVehiclesInvolved;
        private TracksResponse.Track[] _tracks;
        private bool _wasCCNo;
        private bool _wasCCYes;
        private bool _wasCTHNo;
        private bool _wasCTHYes;
        private bool _wasTCCFNo;
        private bool _wasTCCFYes;

        #endregion
    }
}
