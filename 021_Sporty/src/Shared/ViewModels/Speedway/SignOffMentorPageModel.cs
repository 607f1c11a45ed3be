/*
 * Lets a user take one or more photos and send them, with a licence id, as a mentor sign-off.
 * TakePhotoCommand checks camera permission on physical devices, adds each returned file path to
 * Photos and sets HasPhoto, which gates SignOffCommand. SignOffCommand turns the collected paths
 * into bytes, sends them with Licence.Id through the Speedway API client and then raises
 * ShowSuccessPopup from the base class. Licence has to be set before a sign-off runs.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using Sporty.Shared.Extensions;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Speedway;

public class SignOffMentorPageModel : SuccessPopupBaseModel
{
    private readonly ISpeedwayApiClient _apiClient;
    private readonly IMediaPickerService _mediaPicker;
    private readonly IPermissionService _permissionService;
    private bool _hasPhoto;
    private ObservableCollection<string> _photos;
    private LicenceResponse _licence;

    public SignOffMentorPageModel(ISpeedwayApiClient apiClient, IMediaPickerService mediaPicker, IPermissionService permissionService)
    {
        _apiClient = apiClient;
        _mediaPicker = mediaPicker;
        _permissionService = permissionService;

        // Starts empty so TakePhotoCommand can add to it and Photos.Any() works before any photo
        // exists.
        Photos = [];
    }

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
            // The command getter builds a new command on every read, so announcing SignOffCommand
            // makes the view fetch a fresh one whose can-execute check sees the new HasPhoto
            // value.
            OnPropertyChanged(nameof(SignOffCommand));
            OnPropertyChanged(nameof(HasPhoto));
        }
    }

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

    public ICommand TakePhotoCommand
    {
        get
        {
            return new AsyncRelayCommand(async () =>
            {
                FileResult photo;


                // Virtual devices skip the permission prompt and go straight to the picker;
                // physical devices must grant camera access first, and a refusal ends the command
                // without adding anything.
                if (DeviceInfo.DeviceType == DeviceType.Virtual)
                {
                    photo = await _mediaPicker.GetImageFromDevice();
                }
                else
                {
                    var hasCameraPermission = await _permissionService.GetCameraPermissionAsync("Please allow access to your camera.");

                    if (!hasCameraPermission)
                    {
                        return;
                    }

                    photo = await _mediaPicker.GetImageFromDevice();
                }

                // With no file returned there is nothing to store, so Photos and HasPhoto stay as
                // they were.
                if (photo == null)
                {
                    return;
                }

                Photos.Add(photo.FullPath);
                HasPhoto = Photos.Any();
            });
        }
    }

    public ICommand SignOffCommand
    {
        get
        {
            return new RelayCommand(() =>
            {
                // Stops a second submission while one is running, in addition to the can-execute
                // check HasPhoto && !IsLoading.
                if (IsLoading)
                {
                    return;
                }

                ErrorWrapper(async () =>
                {
                    IsLoading = true;
                    // Licence must be non-null here, or reading its Id throws; the success popup
                    // is raised only after the submit call returns.
                    await _apiClient.SubmitMentorSignOffAsync(new SubmitMentorSignOffRequest
                    {
                        LicenceId = Licence.Id, Photos = Photos.ImagePathsToBytes()
                    });
                    ShowSuccessPopup = true;
                });
            }, () => HasPhoto && !IsLoading);
        }
    }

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
