/*
 * Works as the vehicle counterpart of the licence issue list. Assigning Vehicle fills Issues with
 * its visible VehicleIssue entries, and commands for each issue open a form or payment page,
 * attach photos, or clear an issue against the vehicle's AssetId. The role is held locally in
 * MimevoUserRole, and IsDriver and IsSteward follow it. Clearing needs no event, only a photo
 * first when the issue requires one. On success it removes the issue from Issues and raises
 * ShowSuccessPopup. Command properties build a new command on every read.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Sporty.Shared.Pages;
using Device = Xamarin.Forms.Device;
using Page = Xamarin.Forms.Page;

namespace Sporty.Shared.ViewModels.Mimevo
{
    public class OutstandingVehicleIssuesPageModel : MimevoBasePageModel
    {
        readonly IMimevoApiClient _apiClient;
        readonly IPermissionService _permissionService;
        readonly IMedia _mediaPicker;

        VehicleResponse _vehicle;

        MimevoRole _role;

        ObservableCollection<VehicleIssue> _issues;

        public OutstandingVehicleIssuesPageModel(IMimevoApiClient apiClient, IPermissionService permissionService, IMedia mediaPicker)
        {
            _apiClient = apiClient;
            _permissionService = permissionService;
            _mediaPicker = mediaPicker;
            CheckConnectionOnAppearing = true;
        }

        /// <summary>
        /// Issues with a blank FormUrl are ignored. Otherwise this pushes an ad-free page for that
        /// URL with PDF handling turned on.
        /// </summary>
        public ICommand FormUrlTitleCommand => new AsyncCommand<Issue>(async issue=>
        {
            if(issue.FormUrl.IsNullOrWhiteSpace()) return;
            var webPage = new WebPageWithAd(new WebPageWithAd.Config
            {
                DisableAds = true,
                Title = issue.FormUrlTitle,
                Url = issue.FormUrl,
                HandlePdf = true
            });
            await NavigationService.PushAsync(webPage, false, true);
        });

        /// <summary>
        /// IsDriver and IsSteward are computed from this value, so the setter raises their changes
        /// too. Setting the same role again raises nothing.
        /// </summary>
        public MimevoRole MimevoUserRole
        {
            get => _role;
            set
            {
                if (_role == value)
                    return;
                _role = value;
                OnPropertyChanged(nameof(IsDriver));
                OnPropertyChanged(nameof(IsSteward));
                OnPropertyChanged();
            }
        }

        public bool IsDriver => MimevoUserRole == MimevoRole.Driver;
        public bool IsSteward => MimevoUserRole == MimevoRole.Steward;

        public ObservableCollection<VehicleIssue> Issues
        {
            get => _issues;
            set
            {
                if (Equals(_issues, value)) return;
                _issues = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// An issue clears without photos when RequiresPhoto is false. Otherwise at least one photo
        /// must have been added through TakePhotoCommand, which sets HasNewPhotos.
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
                // The request identifies the vehicle by Vehicle.AssetId and carries only the
                // NewPhotos paths, as bytes. If the call throws, the issue is not removed and the
                // success popup is not raised.
                await _apiClient.ClearIssueAsync(new ClearVehicleIssueRequest
                {
                    IssueId = issue.Id,
                    AssetId = Vehicle.AssetId,
                    Photos = issue.NewPhotos.ImagePathsToBytes(),
                    Type = issue.Type
                });
                Issues.Remove(issue);
                ShowSuccessPopup = true;
            });
        });

        /// <summary>
        /// Opens PaymentUrl in an ad-free page with PDF handling on and no close rule. A blank URL
        /// shows a toast and pushes nothing.
        /// </summary>
        public ICommand PayCommand => new Command<Issue>(issue =>
        {
            ErrorWrapper(async () =>
            {
                IsLoading = true;
                if (issue.PaymentUrl.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("No payment URL has been set. Please contact support.");
                    return;
                }
                var page = new WebPageWithAd(new WebPageWithAd.Config
                {
                    DisableAds = true,
                    HandlePdf = true,
                    Title = issue.Title, Url = issue.PaymentUrl
                });
                await NavigationService.PushAsync(page, false, true);
                // This runs only after the awaited push, so the payment page is already on top at
                // that point.
                NavigationService.RemovePageUnderCurrent();
            });
        });
        /// <summary>
        /// Virtual devices pick an existing image with no permission request. Real devices ask for
        /// camera permission and use the rear camera, returning silently if permission is refused.
        /// Both paths request quality 60 at medium size.
        /// </summary>
        public ICommand TakePhotoCommand => new AsyncCommand<Issue>(async issue =>
        {
            try
            {
                MediaFile photo;
                if (DeviceInfo.DeviceType == DeviceType.Virtual)
                {
                    photo =  await _mediaPicker.PickPhotoAsync(
                        new PickMediaOptions()
                        {
                            CompressionQuality = 60,
                            PhotoSize = PhotoSize.Medium,
                            SaveMetaData = true
                        });
                }
                else
                {
                    var status = await _permissionService.GetPermissionAsync(Permission.Camera, "Please allow access to your camera.");
                    if (status == false)
                    {
                        return;
                    }
                
                    photo = await _mediaPicker.TakePhotoAsync(
                        new StoreCameraMediaOptions
                        {
                            CompressionQuality = 60,
                            DefaultCamera = CameraDevice.Rear,
                            SaveMetaData = true,
                            PhotoSize =PhotoSize.Medium
                        });
                }
                
                // A null result returns without changing the issue.
                if (photo == null)
                {
                    return;
                }

                // Only NewPhotos is uploaded by ClearCommand. HasNewPhotos lets its photo check
                // pass.
                issue.Photos.Add(photo.Path);
                issue.NewPhotos.Add(photo.Path);
                issue.HasNewPhotos = true;
            }
            catch (Exception ex)
            {
                // Errors from the permission request, picking or capture surface as a toast.
                DialogService.Toast(ex.Message);
            }
        });
        /// <summary>
        /// A new vehicle replaces Issues with its visible entries only. A null vehicle or a null
        /// Issues list keeps the current collection.
        /// </summary>
        public VehicleResponse Vehicle
        {
            get => _vehicle;
            set
            {
                if (Equals(_vehicle, value)) return;
                _vehicle = value;
                OnPropertyChanged();
                
                if (_vehicle != null && _vehicle.Issues != null)
                {
                    Issues = new ObservableCollection<VehicleIssue>(_vehicle.Issues.Where(x=>x.IsVisible));
                }
                
            }
        }
    }
}
