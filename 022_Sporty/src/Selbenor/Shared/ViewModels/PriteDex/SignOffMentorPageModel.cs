/*
 * Collects one or more photos for a mentor sign-off and submits them with the licence id.
 * TakePhotoCommand picks a photo on a virtual device, or uses the rear camera on a real device
 * after asking for camera permission, and adds each photo's path to Photos. HasPhoto becomes true
 * once a photo exists, which enables SignOffCommand. SignOffCommand converts the stored paths to
 * bytes, posts them inside ErrorWrapper and then shows the success popup. The caller must set
 * Licence before signing off.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    /// <summary>
    /// Defines the <see cref="SignOffMentorPageModel" />.
    /// </summary>
    public class SignOffMentorPageModel : SuccessPopupBaseModel
    {
        /// <summary>
        /// Defines the _apiClient.
        /// </summary>
        private readonly IPriteDexApiClient _apiClient;

        /// <summary>
        /// Defines the _mediaPicker.
        /// </summary>
        private readonly IMedia _mediaPicker;

        /// <summary>
        /// Defines the _permissionService.
        /// </summary>
        private readonly IPermissionService _permissionService;

        /// <summary>
        /// Defines the _hasPhoto.
        /// </summary>
        private bool _hasPhoto;

        /// <summary>
        /// Defines the _photos.
        /// </summary>
        private ObservableCollection<string> _photos;

        /// <summary>
        /// Defines the _licence.
        /// </summary>
        private LicenceResponse _licence;

        /// <summary>
        /// Initializes a new instance of the <see cref="SignOffMentorPageModel"/> class.
        /// </summary>
        /// <param name="apiClient">The api client.</param>
        /// <param name="mediaPicker">The media picker.</param>
        /// <param name="permissionService">The permission service.</param>
        public SignOffMentorPageModel(IPriteDexApiClient apiClient, IMedia mediaPicker, IPermissionService permissionService)
        {
            _apiClient = apiClient;
            _mediaPicker = mediaPicker;
            _permissionService = permissionService;
            // Photos starts as an empty collection so TakePhotoCommand can add to it without a
            // null check.
            Photos = new ObservableCollection<string>();
        }

        /// <summary>
        /// Gets or sets a value indicating whether HasPhoto.
        /// </summary>
        public bool HasPhoto
        {
            get => _hasPhoto;
            set
            {
                if (_hasPhoto == value)
                {
                    return;
                }

                _hasPhoto = value;
                // SignOffCommand's CanExecute reads HasPhoto, so the command is re-raised for the
                // view to rebind.
                OnPropertyChanged(nameof(SignOffCommand));
                OnPropertyChanged(nameof(HasPhoto));
            }
        }

        /// <summary>
        /// Gets or sets the Photos.
        /// </summary>
        public ObservableCollection<string> Photos
        {
            get => _photos;
            set
            {
                if (Equals(_photos, value))
                {
                    return;
                }

                _photos = value;
                OnPropertyChanged(nameof(Photos));
            }
        }

        /// <summary>
        /// Gets the TakePhotoCommand.
        /// </summary>
        public ICommand TakePhotoCommand
        {
            get
            {
                return new Command(async () =>
                {
                    MediaFile photo;

                    // Virtual devices pick a photo from the library instead of using the camera.
                    if (DeviceInfo.DeviceType == DeviceType.Virtual)
                    {
                        photo = await _mediaPicker.PickPhotoAsync();
                    }
                    else
                    {
                        // If camera permission is refused, nothing is added and HasPhoto is
                        // unchanged.
                        if (!await _permissionService.GetPermissionAsync(Permission.Camera, "Please allow access to your camera."))
                        {
                            return;
                        }

                        photo = await _mediaPicker.TakePhotoAsync(new StoreCameraMediaOptions
                        {
                            CompressionQuality = 80,
                            DefaultCamera = CameraDevice.Rear,
                            SaveMetaData = true,
                        });
                    }

                    // A null result, such as a cancelled capture or pick, leaves Photos unchanged.
                    if (photo == null)
                    {
                        return;
                    }

                    Photos.Add(photo.Path);
                    // Nothing in this class removes photos, so HasPhoto stays true after the first
                    // successful photo.
                    HasPhoto = Photos.Any();
                });
            }
        }

        /// <summary>
        /// Gets the SignOffCommand.
        /// </summary>
        public ICommand SignOffCommand
        {
            get
            {
                return new Command(() =>
                {
                    // Guards against a second tap while a submission is in progress, in addition
                    // to the CanExecute check.
                    if (IsLoading)
                    {
                        return;
                    }

                    ErrorWrapper(async () =>
                    {
                        IsLoading = true;

                        // Each stored photo path is read and converted to bytes at submit time, so
                        // the files must still exist at that point.
                        await _apiClient.SubmitMentorSignOffAsync(new SubmitMentorSignOffRequest
                        {
                            LicenceId = Licence.Id,
                            Photos = Photos.ImagePathsToBytes(),
                        });

                        ShowSuccessPopup = true;
                        OnSuccessPopup();
                    });
                }, () => HasPhoto && !IsLoading);
            }
        }

        /// <summary>
        /// Gets or sets the Licence.
        /// </summary>
        public LicenceResponse Licence
        {
            get => _licence;
            set
            {
                if (Equals(_licence, value))
                {
                    return;
                }

                _licence = value;
                OnPropertyChanged(nameof(Licence));
            }
        }
    }
}
