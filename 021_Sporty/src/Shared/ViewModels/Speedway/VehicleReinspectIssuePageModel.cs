/*
 * Backs a screen for reinspecting one damage item. Assigning LastDamageInspection fills the
 * incident text, conditions, old photo URLs and a section title, drawing on the item and the
 * Tracks list. Pass and Fail set the outcome and call Save. Save sends the comments, the Photos
 * collection as bytes, the selected track and the current time to the damage endpoint for that
 * item, then stores the track choice and flags a success popup. Both commands are enabled only
 * when a track is selected and comments are entered. Tracks must be assigned before
 * LastDamageInspection.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.General;
using GarmeRen.Models;
using GarmeRen.Speedway;
using Sporty.Shared.Extensions;
using Sporty.Shared.ViewModels.Speedway.Base;
using GardaRia.Pages;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class VehicleReinspectIssuePageModel : VehicleBasePageModel
    {
        #region Observables

        private VehicleDamageResponse.Item _lastDamageInspection;
        private readonly ILogger<VehicleReinspectIssuePageModel> _logger;

        /// <summary>
        /// The logger is resolved through the service locator and records each photo URL built for
        /// the old photos.
        /// </summary>
        public VehicleReinspectIssuePageModel()
        {
            // DI
            _logger = CommonServiceLocator.ServiceLocator.Current.GetInstance<ILogger<VehicleReinspectIssuePageModel>>();
        }

        /// <summary>
        /// Overwritten with the track name and date whenever LastDamageInspection is set.
        /// </summary>
        private string _sectionTitle = "Placeholder title - 22/09/2021";

        /// <summary>
        /// SelectedTrack comes from the base class. The ReinspectionComments setter re-notifies
        /// CanSave.
        /// </summary>
        public bool CanSave => SelectedTrack != null && ReinspectionComments.HasValue();

        private PassFail _passFail;
        public PassFail PassFail
        {
            get => _passFail;
            set
            {
                if (_passFail == value) return;

                _passFail = value;

                OnPropertyChanged();
            }
        }

        public string SectionTitle
        {
            get => _sectionTitle;
            set
            {
                if (string.Equals(_sectionTitle, value, StringComparison.Ordinal))
                    return;

                _sectionTitle = value;
                OnPropertyChanged();
            }
        }

        private string _sectionUrl;
        public string SectionUrl
        {
            get => _sectionUrl;
            set
            {
                if (string.Equals(_sectionUrl, value, StringComparison.Ordinal))
                    return;

                _sectionUrl = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each get creates a new command whose CanExecute reads CanSave. Re-notifying the command
        /// properties therefore hands bindings a fresh command with an updated enabled state.
        /// </summary>
        public ICommand FailCommand => new RelayCommand(() =>
        {
            PassFail = PassFail.Fail;
            Save();
        },
        () => CanSave);

        public ICommand PassCommand => new RelayCommand(() =>
        {
            PassFail = PassFail.Pass;
            Save();
        },
        () => CanSave);

        /// <summary>
        /// Starts with the shared yes/no pick list built by SpeedwayPickListFactory.
        /// </summary>
        private List<SelectListItem<string>> _yesNoItems = SpeedwayPickListFactory.YesNo();
        public List<SelectListItem<string>> YesNoItems
        {
            get => _yesNoItems;
            set
            {
                if (Equals(_yesNoItems, value)) return;

                _yesNoItems = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// HasOldPhotos is only re-notified when the collection is replaced, which is how
        /// LastDamageInspection fills it; adding items in place would not update it.
        /// </summary>
        public bool HasOldPhotos => OldPhotos.Count > 0;
        private ObservableCollection<string> _oldPhotos = [];
        public ObservableCollection<string> OldPhotos
        {
            get => _oldPhotos;
            set
            {
                if (Equals(_oldPhotos, value)) return;

                _oldPhotos = value;

                OnPropertyChanged(nameof(HasOldPhotos));
                OnPropertyChanged();
            }
        }

        private ObservableCollection<string> _photos = [];
        public ObservableCollection<string> Photos
        {
            get => _photos;
            set
            {
                if (Equals(_photos, value)) return;

                _photos = value;

                OnPropertyChanged();
            }
        }

        private ObservableCollection<string> _newPhotos = [];
        public ObservableCollection<string> NewPhotos
        {
            get => _newPhotos;
            set
            {
                if (Equals(_newPhotos, value)) return;

                _newPhotos = value;

                OnPropertyChanged();
            }
        }

        private string _incident;
        public string Incident
        {
            get => _incident;
            set
            {
                if (string.Equals(_incident, value, StringComparison.Ordinal))
                    return;

                _incident = value;
                OnPropertyChanged();
            }
        }

        private string _conditionsToFix;
        public string ConditionsToFix
        {
            get => _conditionsToFix;
            set
            {
                if (string.Equals(_conditionsToFix, value, StringComparison.Ordinal))
                    return;

                _conditionsToFix = value;
                OnPropertyChanged();
            }
        }

        private string _reinspectionComments;
        public string ReinspectionComments
        {
            get => _reinspectionComments;
            set
            {
                if (string.Equals(_reinspectionComments, value, StringComparison.Ordinal))
                    return;

                _reinspectionComments = value;

                OnPropertyChanged(nameof(CanSave));
                // Re-notifying the commands alongside CanSave makes the Pass and Fail buttons
                // re-check their enabled state as comments are typed.
                OnPropertyChanged(nameof(FailCommand));
                OnPropertyChanged(nameof(PassCommand));
                OnPropertyChanged();
            }
        }

        private TracksResponse.Track[] _tracks;
        public TracksResponse.Track[] Tracks
        {
            get => _tracks;
            set
            {
                if (Equals(_tracks, value)) return;

                _tracks = value;

                OnPropertyChanged();
            }
        }

        public VehicleDamageResponse.Item LastDamageInspection
        {
            get => _lastDamageInspection;
            set
            {
                // The incoming item must be non-null, because its fields are read directly below.
                if (Equals(_lastDamageInspection, value)) return;

                _lastDamageInspection = value;

                Incident = value.DamageText;
                ConditionsToFix = value.ConditionsToFix;

                // Build the old photos
                if (value.ConditionsPhotos.HasValue())
                {
                    // Split up
                    string[] photosToAdd = value.ConditionsPhotos.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    // Append if local
                    for (int i = 0; i < photosToAdd.Length; i++)
                    {
                        // RemoveEmptyEntries drops empty pieces, but whitespace-only pieces
                        // survive the split; they are skipped here and kept unchanged. For
                        // example, "a.jpg,,//h/b.jpg, " yields "a.jpg", "//h/b.jpg" and " ".
                        if (photosToAdd[i].IsNullOrWhiteSpace())
                            continue;

                        // Some are local
                        if (photosToAdd[i].StartsWith("//"))
                        {
                            // Entries starting with "//" get an https scheme added; every other
                            // entry is joined onto the fixed storage base below.
                            photosToAdd[i] = photosToAdd[i].AddHttpsToUrl();
                        }
                        // Some are remote
                        else
                        {
                            photosToAdd[i] = "https://photostorage.example"
                                + photosToAdd[i];
                        }

                        // Log
                        _logger.LogInformation("Photo URL: " + photosToAdd[i]);
                    }

                    // The collection is replaced rather than filled, so HasOldPhotos is
                    // re-notified. If the item has no ConditionsPhotos, the previous OldPhotos are
                    // left as they were.
                    OldPhotos = new ObservableCollection<string>(photosToAdd);
                }

                // The title uses the track whose Id matches the item's TrackId, or "Unknown Track"
                // when none matches.
                TracksResponse.Track matchingTrack = Tracks.FirstOrDefault(x => x.Id == value.TrackId);

                // For example, track "Oval" gives "Oval - " followed by the item date in the
                // current culture's short date format.
                SectionTitle = (matchingTrack?.Name ?? "Unknown Track") + " - " + value.Date.ToShortDateString();

                OnPropertyChanged();
            }
        }

        #endregion Observables

        #region Commands

        /// <summary>
        /// The tapped photo URL opens in a full image page.
        /// </summary>
        public ICommand PhotoTappedCommand => new AsyncRelayCommand<string>(async url =>
        {
            ImagePage viewPage = new(url);
            await NavigationService.PushAsync(viewPage, false);
        });


        #endregion Commands

        #region Private Methods

        /// <summary>
        /// The outcome is sent as compliant only for Pass, and the reinspection date is the
        /// device's local time. The track id is saved and the success popup flagged only after the
        /// request completes inside ErrorWrapper.
        /// </summary>
        private void Save()
        {
            ErrorWrapper(async () =>
            {
                IsLoading = true;

                // Submit vehicle
                await SpeedwayApiClient.VehicleDamageAsync(Vehicle.AssetId, new UpdateVehicleDamageRequest
                {
                    ReinspectionComments = ReinspectionComments,
                    ReinspectionPhotos = Photos.ImagePathsToBytes().ToList(),
                    ReinspectionTrackId = SelectedTrack.Id,
                    ReinspectionDate = DateTime.Now,
                    ReinspectionCompliant = PassFail == PassFail.Pass,
                }, LastDamageInspection.Id);

                // Save the track id
                SaveSelectedTrackIdToUser();

                // Mark as successful for the popup window
                ShowSuccessPopup = true;
            });
        }

        #endregion Private Methods
    }
}
