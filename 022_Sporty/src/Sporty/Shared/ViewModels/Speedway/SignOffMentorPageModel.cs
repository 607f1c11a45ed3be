/*
 * Collects one or more photos for a mentor sign-off and submits them against the assigned Licence.
 * TakePhotoCommand adds each photo's file path to Photos and refreshes HasPhoto. HasPhoto in turn
 * enables SignOffCommand. SignOffCommand turns the paths into bytes, sends them with the licence
 * id, and raises the success popup. Licence must be set before signing off.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace Sporty.Shared.ViewModels.Speedway
{
    public class SignOffMentorPageModel : SuccessPopupBaseModel
    {
        private readonly ISpeedwayApiClient _apiClient;
        private readonly IMedia _mediaPicker;
        private readonly IPermissionService _permissionService;

        public SignOffMentorPageModel(ISpeedwayApiClient apiClient,
            IMedia mediaPicker,
            IPermissionService permissionService)
        {
            _apiClient = apiClient;
            _mediaPicker = mediaPicker;
            _permissionService = permissionService;

            Photos = new ObservableCollection<string>();
        }

        public bool HasPhoto
        {
            get => hasPhoto;
            set
            {
                if (hasPhoto == value) return;
                hasPhoto = value;
                // Raising the command property makes the binding fetch a fresh Command, so its
                // HasPhoto-based CanExecute is evaluated again.
                OnPropertyChanged(nameof(SignOffCommand));
                OnPropertyChanged(nameof(HasPhoto));
            }
        }

        public ObservableCollection<string> Photos
        {
            get => photos;
            set
            {
                if (Equals(photos, value)) return;
                photos = value;
                OnPropertyChanged(nameof(Photos));
            }
        }

        public ICommand TakePhotoCommand => new Command(
            async () =>
            {
                MediaFile file;
                // Virtual devices such as emulators pick an existing photo from the library.
                // Physical devices first ask for camera permission and return quietly if it is
                // refused.
                if (DeviceInfo.DeviceType == DeviceType.Virtual)
                {
                    file = await _mediaPicker.PickPhotoAsync();
                }
                else
                {
                    var permission =
                        await _permissionService.GetPermissionAsync(Permission.Camera, "Please allow access to your camera.");
                    if (!permission) return;

                    file = await _mediaPicker.TakePhotoAsync(new StoreCameraMediaOptions
                    {
                        CompressionQuality = 80,
                        DefaultCamera = CameraDevice.Rear,
                        SaveMetaData = true,
                    });
                }

                // A null file, for example a cancelled capture, adds nothing.
                if (file == null) return;
                Photos.Add(file.Path);
                HasPhoto = Photos.Any();
            });

        public ICommand SignOffCommand => new Command(
            () =>
            {
                // Guards against a second tap while a submission is running, since Execute can
                // bypass CanExecute.
                if (IsLoading) return;

                ErrorWrapper(async () =>
                {
                    IsLoading = true;
                    await _apiClient.SubmitMentorSignOffAsync(new SubmitMentorSignOffRequest
                    {
                        LicenceId = Licence.Id,
                        Photos = Photos.ImagePathsToBytes()
                    });

                    ShowSuccessPopup = true;
                    OnSuccessPopup();
                });
            },
            () => HasPhoto && !IsLoading);


        LicenceResponse licence;
        private bool hasPhoto;
        private ObservableCollection<string> photos;

        public LicenceResponse Licence
        {
            get => licence;
            set
            {
                if (Equals(licence, value)) return;
                licence = value;
                OnPropertyChanged(nameof(Licence));
            }
        }
    }
}
