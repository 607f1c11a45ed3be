/*
 * Drives a page listing a vehicle's outstanding issues. Assigning Vehicle fills Issues with its
 * visible entries. Commands then let the user open an issue's form or payment page, attach photos,
 * and clear an issue through the Speedway API. Photos added by TakePhotoCommand are recorded on
 * the issue, so ClearCommand can check for them and upload them. SpeedwayUserRole drives the
 * IsDriver and IsSteward flags. Vehicle must be set before clearing, because the clear request
 * reads its AssetId.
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
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;

namespace Sporty.Shared.ViewModels.Speedway
{
    public class OutstandingVehicleIssuesPageModel : SuccessPopupBaseModel
    {
        private readonly ISpeedwayApiClient _apiClient;
        private readonly IPermissionService _permissionService;
        /// <summary>
        /// Supplies both the camera capture and the gallery pick that TakePhotoCommand uses.
        /// </summary>
        private readonly Plugin.Media.Abstractions.IMedia _mediaPicker;
        public OutstandingVehicleIssuesPageModel(ISpeedwayApiClient apiClient,IPermissionService permissionService,Plugin.Media.Abstractions.IMedia mediaPicker)
        {
            _apiClient = apiClient;
            _permissionService = permissionService;
            _mediaPicker = mediaPicker;
        }

        /// <summary>
        /// Opens the issue's form in an in-app web page with ads off and PDF handling on. An issue
        /// with a blank form URL does nothing, and no page is pushed.
        /// </summary>
        public ICommand FormUrlTitleCommand => new AsyncCommand<Issue>(async issue =>
        {
            var formUrl = issue.FormUrl;
            if (formUrl.IsNullOrWhiteSpace())
            {
                return;
            }

            var webPageModel = new WebPageWithAd(new WebPageWithAd.Config()
            {
                DisableAds = true,
                Title = issue.FormUrlTitle,
                Url = formUrl,
                HandlePdf =  true
            });

            await NavigationService.PushAsync(webPageModel,animated:false,removePageUnder:true);
        });
        private SpeedwayRole speedwayUserRole;
        public SpeedwayRole SpeedwayUserRole
        {
            get => speedwayUserRole;
            set
            {
                if (speedwayUserRole == value)
                {
                    return;
                }

                speedwayUserRole = value;
                // IsDriver and IsSteward are computed from the role, so they need their own change
                // notifications here. Without them, bound views would keep showing the old flags.
                OnPropertyChanged(nameof(IsDriver));
                OnPropertyChanged(nameof(IsSteward));
                OnPropertyChanged(nameof(SpeedwayUserRole));
            }
        }
        public bool IsDriver => SpeedwayUserRole == SpeedwayRole.Driver;
        public bool IsSteward => SpeedwayUserRole == SpeedwayRole.Steward;
        private ObservableCollection<VehicleIssue> issues;

        public ObservableCollection<VehicleIssue> Issues
        {
            get => issues;
            set
            {
                if (Equals(issues, value))
                {
                    return;
                }

                issues = value;
                OnPropertyChanged(nameof(Issues));
            }
        }

        /// <summary>
        /// Refuses to clear an issue that requires a photo until a new one has been added. For
        /// example, RequiresPhoto true with HasNewPhotos false shows a toast and sends nothing.
        /// </summary>
        public ICommand ClearCommand => new Command<VehicleIssue>(issue =>
        {
            if (!issue.HasNewPhotos && issue.RequiresPhoto)
            {
                DialogService.Toast("A photo is required to clear this condition");
                return;
            }
            ErrorWrapper(async () =>
            {
                IsLoading = true;
                // Only NewPhotos, not the whole Photos list, is converted to bytes and sent. The
                // vehicle's AssetId ties the clear to the current vehicle.
                await _apiClient.ClearIssueAsync(new ClearVehicleIssueRequest()
                {
                    IssueId = issue.Id,
                    AssetId = Vehicle.AssetId,
                    Photos = issue.NewPhotos.ImagePathsToBytes(),
                    Type = issue.Type
                });
                // Removal runs only after the API call completes without throwing, so a failed
                // clear leaves the issue in the list.
                Issues.Remove(issue);
                ShowSuccessPopup = true;
                OnSuccessPopup();
            });
        });

        public ICommand PayCommand => new Command<Issue>(issue =>
        {
            ErrorWrapper(async () =>
            {
                IsLoading = true;

                // This check runs inside the wrapper, after IsLoading is set. A blank payment URL
                // ends with a toast and no navigation.
                if (issue.PaymentUrl.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("No payment URL has been set. Please contact support.");
                    return;
                }

                var webPage = new WebPageWithAd(new WebPageWithAd.Config()
                {
                    DisableAds = true,
                    HandlePdf = true,
                    Title = issue.Title,
                    Url = issue.PaymentUrl
                });

                await NavigationService.PushAsync(webPage, false, true);
                NavigationService.RemovePageUnderCurrent();
            });
        });

        public ICommand TakePhotoCommand => new AsyncCommand<Issue>(async issue =>
        {
            try
            {
                Plugin.Media.Abstractions.MediaFile photo;
                // Virtual devices (emulators and simulators) pick an existing image from the
                // gallery instead of using the camera, and they skip the camera permission
                // request.
                if (DeviceInfo.DeviceType == DeviceType.Virtual)
                {
                    photo = await _mediaPicker.PickPhotoAsync(new PickMediaOptions()
                    {
                        CompressionQuality = 60,
                        PhotoSize = PhotoSize.Medium,
                        SaveMetaData = true
                    });
                }
                else
                {
                    // If camera permission is not granted, the command ends without taking a
                    // photo.
                    if (!await _permissionService.GetPermissionAsync(Permission.Camera, "Please allow access to your camera."))
                    {
                        return;
                    }
                    photo = await _mediaPicker.TakePhotoAsync(new StoreCameraMediaOptions()
                    {
                        CompressionQuality = 60,
                        DefaultCamera = CameraDevice.Rear,
                        SaveMetaData = true,
                        PhotoSize = PhotoSize.Medium
                    });
                }
                // A null result, such as a cancelled capture or pick, leaves the issue unchanged.
                if (photo == null)
                {
                    return;
                }
                // Photos collects every path for the issue, while NewPhotos holds the paths
                // ClearCommand will upload. Setting HasNewPhotos lets a photo-required issue pass
                // ClearCommand's check.
                issue.Photos.Add(photo.Path);
                issue.NewPhotos.Add(photo.Path);
                issue.HasNewPhotos = true;
            }
            catch (Exception ex)
            {
                // Any failure from the permission or media calls is shown as a toast with the
                // exception message, not propagated.
                DialogService.Toast(ex.Message);
            }
        });

        private VehicleResponse _vehicle;
        public VehicleResponse Vehicle
        {
            get => _vehicle;
            set
            {
                if (Equals(_vehicle, value))
                {
                    return;
                }

                _vehicle = value;
                OnPropertyChanged(nameof(Vehicle));
                // Issues is rebuilt only when the new vehicle and its issue list are both
                // non-null. Otherwise the previous collection stays; for example, setting Vehicle
                // to null keeps the old issues. Entries with IsVisible false are left out.
                if (_vehicle != null)
                {
                    if (_vehicle.Issues != null)
                    {
                        Issues = new ObservableCollection<VehicleIssue>(_vehicle.Issues.Where(x => x.IsVisible));
                    }
                }
            }
        }
    }
}
