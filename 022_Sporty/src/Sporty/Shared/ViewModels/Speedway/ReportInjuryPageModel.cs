/*
 * Backs an injury report form: a view binds to its properties (paired yes/no flags, pick lists and
 * a list of photo paths) and invokes its commands. Each setter that feeds the submit check also
 * raises change notices for CanSave and SaveCommand, so the view re-reads both. Licence is
 * expected to be set before the page appears, because its setter builds the class list and
 * OnAppearing reads its TrackId to preselect a track after loading tracks from the API. Tapping a
 * picker raises an event for the view to handle, and SaveCommand validates the form before sending
 * one SubmitInjuryRequest and showing the success popup.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Models;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Models;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class ReportInjuryPageModel : SuccessPopupBaseModel
    {
        /// <summary>
        /// Used both to load the track list in OnAppearing and to submit the finished report in
        /// SaveCommand.
        /// </summary>
        private readonly ISpeedwayApiClient _apiClient;
        private readonly IPermissionService _permissionService;
        /// <summary>
        /// Supplies photos from the camera or the gallery; only the resulting file paths are kept,
        /// in Photos.
        /// </summary>
        private readonly IMedia _mediaPicker;
        /// <summary>
        /// Backing field for Licence; it stays null until a licence is assigned.
        /// </summary>
        private LicenceResponse _licence;

        /// <summary>
        /// Photos starts as an empty collection so CanSave and TakePhotoCommand can read and add to
        /// it without a null check.
        /// </summary>
        public ReportInjuryPageModel(ISpeedwayApiClient apiClient, IPermissionService permissionService, IMedia mediaPicker)
        {
            _apiClient = apiClient;
            _permissionService = permissionService;
            _mediaPicker = mediaPicker;
            Photos = new ObservableCollection<string>();
        }
        /// <summary>
        /// Returns true only when every required answer is present, checking in order and returning
        /// false at the first gap. A yes/no pair counts as answered if either of its flags is true.
        /// The WasTCCF pair and SelectedPatientStatusCode are not part of this check. For example,
        /// a fully filled form with an empty Photos collection still gives false.
        /// </summary>
        public bool CanSave
        {
            get
            {
                if (SelectedTrack == null)
                    return false;
                if (WasCCYes == false && WasCCNo == false)
                    return false;
                if (DoSCYes == false && DoSCNo == false)
                    return false;
                if (WasCTHYes == false && WasCTHNo == false)
                    return false;
                if (InjuryDescription.IsNullOrWhiteSpace())
                    return false;
                if (SelectedVehiclesInvolved == null)
                    return false;
                if (SelectedContact == null)
                    return false;
                if (Photos.Any() == false)
                    return false;
                if (SelectedClass == null)
                    return false;
                if (CompetitorFitnessComments.IsNullOrWhiteSpace())
                    return false;
                if (IncidentDescription.IsNullOrWhiteSpace())
                    return false;
                
                return true;
            }
        }
        /// <summary>
        /// Handles every yes/no tap: the parameter names the option chosen, and that flag is set
        /// true while its partner is set false. For example, "DoSCNo" gives DoSCNo true and DoSCYes
        /// false, so the pair stays exclusive when set through here. An unrecognised string changes
        /// nothing. A new Command instance is created each time the property is read.
        /// </summary>
        public Command<string> CheckSomethingCommand => new Command<string>((o) =>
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

        /// <summary>
        /// The setter compares text ordinally, so notifications are skipped when the text is
        /// unchanged. Otherwise CanSave and SaveCommand are re-announced because this text is one
        /// of the required fields.
        /// </summary>
        private string _CompetitorFitnessComments;
        public string CompetitorFitnessComments
        {
            get => _CompetitorFitnessComments;
            set
            {
                if (string.Equals(_CompetitorFitnessComments, value, StringComparison.Ordinal)) return;
                _CompetitorFitnessComments = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(CompetitorFitnessComments));
            }
        }

        /// <summary>
        /// Fixed choices for SelectedContact; the chosen Value is sent as
        /// WasContactBetweenVehicles. The array and its items are rebuilt on every read.
        /// </summary>
        public SelectListItem<int>[] ContactOptions => new[]
        {
            new SelectListItem<int>()
            {
                Text = "Deliberate",
                Value = 1
            },
            new SelectListItem<int>()
            {
                Text = "Accidental",
                Value = 2
            },
            new SelectListItem<int>()
            {
                Text = "Unsure",
                Value = 3
            },
            new SelectListItem<int>()
            {
                Text = "No contact",
                Value = 4
            }
        };

        /// <summary>
        /// Raises ContactTapped so the view can offer ContactOptions; with no subscriber, the
        /// null-conditional call does nothing.
        /// </summary>
        public Command ContactTappedCommand => new Command(() =>
        {
            ContactTapped?.Invoke(this, EventArgs.Empty);
        });

        public event EventHandler ContactTapped;

        /// <summary>
        /// DoSCNo and DoSCYes together form one required pair in CanSave, so each of their setters
        /// re-announces CanSave and SaveCommand.
        /// </summary>
        private bool _DoSCNo;
        public bool DoSCNo
        {
            get => _DoSCNo;
            set
            {
                if (_DoSCNo == value) return;
                _DoSCNo = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(DoSCNo));
            }
        }

        private bool _DoSCYes;
        public bool DoSCYes
        {
            get => _DoSCYes;
            set
            {
                if (_DoSCYes == value) return;
                _DoSCYes = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(DoSCYes));
            }
        }

        private string _IncidentDescription;
        public string IncidentDescription
        {
            get => _IncidentDescription;
            set
            {
                if (string.Equals(_IncidentDescription, value, StringComparison.Ordinal)) return;
                _IncidentDescription = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(IncidentDescription));
            }
        }

        private string _InjuryDescription;
        public string InjuryDescription
        {
            get => _InjuryDescription;
            set
            {
                if (string.Equals(_InjuryDescription, value, StringComparison.Ordinal)) return;
                _InjuryDescription = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(InjuryDescription));
            }
        }
        /// <summary>
        /// Assigning a different licence resets the patient status code, then rebuilds Classes. The
        /// primary class comes first and is marked IsSelected, followed by each additional class in
        /// order. For example, a licence with no additional classes yields one item, which becomes
        /// SelectedClass automatically. With two additional classes there are three items, and
        /// SelectedClass is left for the user to choose. Assigning the same instance again returns
        /// early and rebuilds nothing.
        /// </summary>
        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value)) return;
                _licence = value;
                OnPropertyChanged(nameof(Licence));

                // PatientStatusCodes always contains an item whose value is "1", so First finds a
                // match. This default is what gets submitted unless the user picks another code.
                SelectedPatientStatusCode = PatientStatusCodes.First(x => x.Value == "1");

                var s = new[]
                {
                    new SelectListItem<int>() {Text = _licence.PrimaryClass.Name, IsSelected = true, Value = _licence.PrimaryClass.Id }
                }.ToList();

                foreach (var f in _licence.AdditionalClasses)
                {
                    s.Add(new SelectListItem<int>()
                    {
                        Text = f.Name,
                        Value = f.Id
                    });
                }

                Classes = s.ToArray();

                // With more than one class the choice is left to the user; SaveCommand prompts
                // with a toast if none has been picked.
                if (Classes.Length == 1)
                {
                    SelectedClass = Classes.First();
                }
            }
        }

        private SelectListItem<int>[] _classes;
        public SelectListItem<int>[] Classes
        {
            get => _classes;
            set
            {
                if (Equals(_classes, value)) return;
                _classes = value;
                OnPropertyChanged(nameof(Classes));
            }
        }

        /// <summary>
        /// Codes 1 to 5, each with matching text and value; the array is rebuilt on every read.
        /// </summary>
        public SelectListItem<string>[] PatientStatusCodes => new[]
        {
            new SelectListItem<string>()
            {
                Text = "1",
                Value = "1"
            },
            new SelectListItem<string>()
            {
                Text = "2",
                Value = "2"
            },
            new SelectListItem<string>()
            {
                Text = "3",
                Value = "3"
            },
            new SelectListItem<string>()
            {
                Text = "4",
                Value = "4"
            },
            new SelectListItem<string>()
            {
                Text = "5",
                Value = "5"
            },
        };

        /// <summary>
        /// Holds file paths, not image data; the paths are turned into bytes only when the report
        /// is submitted. Replacing the whole collection notifies CanSave, but adding items does
        /// not, so TakePhotoCommand raises those notices itself.
        /// </summary>
        private ObservableCollection<string> _Photos;
        public ObservableCollection<string> Photos
        {
            get => _Photos;
            set
            {
                if (Equals(_Photos, value)) return;
                _Photos = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(Photos));
            }
        }

        /// <summary>
        /// Checks run in order. A missing class shows a toast, any other missing field returns
        /// silently, and IsLoading stops a second submit while one is in progress. ShowSuccessPopup
        /// and OnSuccessPopup run only after SubmitInjuryAsync has completed inside the lambda
        /// passed to ErrorWrapper.
        /// </summary>
        public Command SaveCommand => new Command(() =>
        {
            if (SelectedClass == null)
            {
                DialogService.Toast("Please enter a class");
                return;
            }

            if (CanSave == false)
                return;
            if (IsLoading)
                return;

            ErrorWrapper(async () =>
            {
                IsLoading = true;

                // Only the Yes flag of each pair is sent, so a pair answered No, or the unchecked
                // WasTCCF pair left unanswered, is sent as false. Photos are read from their
                // stored paths and converted to bytes at this point.
                var result = await _apiClient.SubmitInjuryAsync(new SubmitInjuryRequest()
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

                ShowSuccessPopup = true;
                OnSuccessPopup();
            });
        });

        /// <summary>
        /// SelectedContact is required by CanSave, and its Value is read directly when the request
        /// is built.
        /// </summary>
        private SelectListItem<int> _selectedContact;
        public SelectListItem<int> SelectedContact
        {
            get => _selectedContact;
            set
            {
                if (Equals(_selectedContact, value)) return;
                _selectedContact = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedContact));
            }
        }
        /// <summary>
        /// SelectedTrack is set by OnAppearing or by the view; its Id is sent as TrackId.
        /// </summary>
        private TracksResponse.Track _track;
        public TracksResponse.Track SelectedTrack
        {
            get => _track;
            set
            {
                if (Equals(_track, value)) return;
                _track = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedTrack));
            }
        }

        /// <summary>
        /// SelectedVehiclesInvolved is required by CanSave; its Value comes from
        /// VehiclesInvolvedOptions.
        /// </summary>
        private SelectListItem<int> _selectedVehiclesInvolved;
        public SelectListItem<int> SelectedVehiclesInvolved
        {
            get => _selectedVehiclesInvolved;
            set
            {
                if (Equals(_selectedVehiclesInvolved, value)) return;
                _selectedVehiclesInvolved = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedVehiclesInvolved));
            }
        }

        /// <summary>
        /// On a virtual device a photo is picked from the gallery; on a real device, camera
        /// permission is requested first and a refusal ends the command. Both paths use compression
        /// quality 60, medium size and saved metadata. A cancelled pick or capture returns null and
        /// adds nothing.
        /// </summary>
        public Command TakePhotoCommand => new Command(async () =>
        {
            MediaFile file;

            if (DeviceInfo.DeviceType == DeviceType.Virtual)
            {
                file =  await _mediaPicker.PickPhotoAsync(new PickMediaOptions()
                    {

                        CompressionQuality = 60,
                        PhotoSize = PhotoSize.Medium,
                        SaveMetaData = true

                    });
            }
            else
            {
                var photoResult = await _permissionService.GetPermissionAsync(Permission.Camera, "Please allow access to your camera.");

                if (photoResult == false)
                    return;

                file = await _mediaPicker.TakePhotoAsync(new StoreCameraMediaOptions()
                {
                    CompressionQuality = 60,
                    DefaultCamera = CameraDevice.Rear,
                    SaveMetaData = true,
                    PhotoSize = PhotoSize.Medium,



                });
            }


            if (file == null)
                return;

            // Adding to the collection bypasses the Photos setter, so CanSave and SaveCommand are
            // announced here by hand to let the save state update after the first photo.
            Photos.Add(file.Path);
            OnPropertyChanged(nameof(CanSave));
            OnPropertyChanged(nameof(SaveCommand));
        });

 

        /// <summary>
        /// Tracks is filled by OnAppearing from the API response and offered to the view for
        /// selection.
        /// </summary>
        private TracksResponse.Track[] _tracks;
        public TracksResponse.Track[] Tracks
        {
            get => _tracks;
            set
            {
                if (Equals(_tracks, value)) return;
                _tracks = value;
                OnPropertyChanged(nameof(Tracks));
            }
        }
        /// <summary>
        /// TrackTappedCommand forwards to OnTrackTapped, which raises TrackTapped for the view.
        /// </summary>
        public Command TrackTappedCommand => new Command(() =>
        {
            OnTrackTapped();
        });
        public event EventHandler TrackTapped;

        /// <summary>
        /// Fixed choices for SelectedVehiclesInvolved; the chosen Value is sent as
        /// VehiclesInvolved. The array is rebuilt on every read.
        /// </summary>
        public SelectListItem<int>[] VehiclesInvolvedOptions => new[]
        {
            new SelectListItem<int>()
            {
                Text = "Single Vehicle",
                Value = 1
            },
            new SelectListItem<int>()
            {
                Text = "Two Vehicles",
                Value = 2
            },
            new SelectListItem<int>()
            {
                Text = "Multiple Vehicles",
                Value = 3
            },
            new SelectListItem<int>()
            {
                Text = "None",
                Value = 4
            }
        };

        /// <summary>
        /// VehiclesInvolvedTappedCommand raises VehiclesInvolvedTapped; with no subscriber, nothing
        /// happens.
        /// </summary>
        public Command VehiclesInvolvedTappedCommand => new Command(() =>
        {
            VehiclesInvolvedTapped?.Invoke(this, EventArgs.Empty);
        });

        public event EventHandler VehiclesInvolvedTapped;

        /// <summary>
        /// WasCCNo and WasCCYes form one required pair in CanSave, so each of their setters
        /// re-announces CanSave and SaveCommand.
        /// </summary>
        private bool _WasCCNo;
        public bool WasCCNo
        {
            get => _WasCCNo;
            set
            {
                if (_WasCCNo == value) return;
                _WasCCNo = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasCCNo));
            }
        }
        
        private bool _WasCCYes;
        public bool WasCCYes
        {
            get => _WasCCYes;
            set
            {
                if (_WasCCYes == value) return;
                _WasCCYes = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasCCYes));
            }
        }

        /// <summary>
        /// WasCTHNo and WasCTHYes form one required pair in CanSave and notify the same way as the
        /// other required pairs.
        /// </summary>
        private bool _WasCTHNo;
        public bool WasCTHNo
        {
            get => _WasCTHNo;
            set
            {
                if (_WasCTHNo == value) return;
                _WasCTHNo = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasCTHNo));
            }
        }

        private bool _WasCTHYes;
        public bool WasCTHYes
        {
            get => _WasCTHYes;
            set
            {
                if (_WasCTHYes == value) return;
                _WasCTHYes = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(WasCTHYes));
            }
        }

        /// <summary>
        /// Unlike the other pairs, these setters notify only their own property, since CanSave does
        /// not read WasTCCFNo or WasTCCFYes.
        /// </summary>
        private bool _WasTCCFNo;
        public bool WasTCCFNo
        {
            get => _WasTCCFNo;
            set
            {
                if (_WasTCCFNo == value) return;
                _WasTCCFNo = value;
                OnPropertyChanged(nameof(WasTCCFNo));
            }
        }
        
        private bool _WasTCCFYes;
        public bool WasTCCFYes
        {
            get => _WasTCCFYes;
            set
            {
                if (_WasTCCFYes == value) return;
                _WasTCCFYes = value;
                OnPropertyChanged(nameof(WasTCCFYes));
            }
        }

        /// <summary>
        /// Loads the tracks each time the page appears and selects the one whose Id matches the
        /// licence's TrackId. If no track matches, the first track is selected, and an empty list
        /// leaves SelectedTrack null. An HTTP error from the Flurl client, or any other exception,
        /// is shown as a toast instead of propagating. That matters because an async void method
        /// gives its caller nothing to await or catch.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                var track = await _apiClient.TracksAsync();
                Tracks = track.Tracks.ToArray();

                SelectedTrack = Tracks.FirstOrDefault(x => x.Id == Licence.TrackId) ?? Tracks.FirstOrDefault();
            }
            catch (Flurl.Http.FlurlHttpException ex)
            {
                DialogService.Toast(ex.Message);
            }
            catch (Exception e)
            {
                DialogService.Toast(e.Message);
            }
        }

        /// <summary>
        /// SelectedClass is required by both CanSave and SaveCommand; its Value is sent as
        /// RacingClass.
        /// </summary>
        private SelectListItem<int> _selectedClass;

        public SelectListItem<int> SelectedClass
        {
            get => _selectedClass;
            set
            {
                if (Equals(_selectedClass, value)) return;
                _selectedClass = value;
                OnPropertyChanged(nameof(CanSave));
                OnPropertyChanged(nameof(SaveCommand));
                OnPropertyChanged(nameof(SelectedClass));
            }
        }

        /// <summary>
        /// Not part of CanSave; the Licence setter gives it a default so the submit always has a
        /// code to read.
        /// </summary>
        private SelectListItem<string> _selectedPatientStatusCode;
        public SelectListItem<string> SelectedPatientStatusCode
        {
            get => _selectedPatientStatusCode;
            set
            {
                if (Equals(_selectedPatientStatusCode, value)) return;
                _selectedPatientStatusCode = value;
                OnPropertyChanged(nameof(SelectedPatientStatusCode));
            }
        }

        /// <summary>
        /// ClassTappedCommand calls OnClassTappedTapped, which raises ClassTapped so the view can
        /// offer Classes.
        /// </summary>
        public Command ClassTappedCommand => new Command(OnClassTappedTapped);

        public Command PatientStatusCodeTappedCommand => new Command(OnPatientStatusCodeTapped);

        public event EventHandler PatientStatusCodeTapped;
        /// <summary>
        /// Raises PatientStatusCodeTapped so the view can offer PatientStatusCodes; with no
        /// subscriber, nothing happens.
        /// </summary>
        public void OnPatientStatusCodeTapped()
        {
            PatientStatusCodeTapped?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ClassTapped;
        /// <summary>
        /// Raises ClassTapped; with no subscriber, the null-conditional call does nothing.
        /// </summary>
        public void OnClassTappedTapped()
        {
            ClassTapped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raises TrackTapped for the view; TrackTappedCommand calls this method.
        /// </summary>
        public void OnTrackTapped()
        {
            TrackTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
