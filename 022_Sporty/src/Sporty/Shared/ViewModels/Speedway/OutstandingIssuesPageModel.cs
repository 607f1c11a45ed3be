/*
 * Lists a licence's outstanding issues and lets the user clear them, pay for them, or attach
 * photos. Assigning Licence rebuilds Issues from the licence's visible issues, and setting
 * SpeedwayUserRole updates the IsDriver and IsSteward flags. TakePhotoCommand adds photo paths to
 * an issue. ClearCommand then sends that issue's new photos with the clear request and, once the
 * request succeeds, removes the issue from the list. PayCommand opens the issue's payment URL and
 * removes the page beneath the web page.
 */
using Plugin.Media.Abstractions;
using Sporty.Api.Mimevo.Responses;
using Sporty.Api.Speedway;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Interfaces;
using GarmeRen.Models;
using GarmeRen.Speedway.Enums;
using GarmeRen.Utils;
using Sporty.Shared.Constants;
using Sporty.Shared.Extensions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Pages.Speedway;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Speedway.Base;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace Sporty.Shared.ViewModels.Speedway
{
    public class OutstandingIssuesPageModel : SuccessPopupBaseModel
    {
        private readonly ISpeedwayApiClient _apiClient;
        private readonly IPermissionService _permissionService;
        private readonly IMedia _mediaPicker;
        /// <summary>
        /// Assigned through the Licence setter, which also repopulates Issues.
        /// </summary>
        private LicenceResponse _licence;

        public OutstandingIssuesPageModel(ISpeedwayApiClient apiClient, IPermissionService permissionService, IMedia mediaPicker)
        {
            _apiClient = apiClient;
            _permissionService = permissionService;
            _mediaPicker = mediaPicker;
        }

        /// <summary>
        /// Issues without a form URL are ignored; otherwise the form opens under the issue's own
        /// FormUrlTitle.
        /// </summary>
        public ICommand FormUrlTitleCommand { get { return new Command<Issue>(async (Issue issue) => { if (issue.FormUrl.IsNullOrWhiteSpace()) { return; } var page = new Pages.WebPageWithAd(new Pages.WebPageWithAd.Config { Title = issue.FormUrlTitle, Url = issue.FormUrl, HandlePdf = true, DisableAds = true }); await NavigationService.PushAsync(page); }); } }


        private SpeedwayRole _speedwayUserRole;

        public SpeedwayRole SpeedwayUserRole
        {
            get { return _speedwayUserRole; }
            // IsDriver and IsSteward are derived from this value, so their notifications are
            // raised along with it.
            set
            {
                if (_speedwayUserRole == value)
                {
                    return;
                }

                _speedwayUserRole = value;
                OnPropertyChanged("IsDriver");
                OnPropertyChanged("IsSteward");
                OnPropertyChanged("SpeedwayUserRole");
            }
        }

        public bool IsDriver => SpeedwayUserRole == SpeedwayRole.Driver;

        public bool IsSteward => SpeedwayUserRole == SpeedwayRole.Steward;

        private System.Collections.ObjectModel.ObservableCollection<Issue> _issues;

        public System.Collections.ObjectModel.ObservableCollection<Issue> Issues
        {
            get { return _issues; }
            set
            {
                if (object.Equals((object) _issues, (object) value))
                {
                    return;
                }

                _issues = value;
                OnPropertyChanged("Issues");
            }
        }

        /// <summary>
        /// Issues that require a photo are refused until at least one new photo has been taken. For
        /// example, RequiresPhoto true with HasNewPhotos false gives a toast and no API call.
        /// </summary>
        public System.Windows.Input.ICommand ClearCommand
        {
            get
            {
                return new Command<Issue>(issue =>
                {
                    if (!issue.HasNewPhotos && issue.RequiresPhoto)
                    {
                        DialogService.Toast("A photo is required to clear this condition", true);
                        return;
                    }

                    ErrorWrapper(async () =>
                    {
                        IsLoading = true;

                        // Only NewPhotos are converted to bytes and uploaded; earlier entries that
                        // are only in Photos are not sent again.
                        await _apiClient.ClearIssueAsync(new ClearIssueRequest
                        {
                            IssueId = issue.Id,
                            LicenceId = Licence.Id,
                            Photos = issue.NewPhotos.ImagePathsToBytes(),
                            Type = issue.Type
                        });

                        // The issue is removed only after the awaited clear call returns, so a
                        // throwing call leaves it in the list and shows no popup.
                        Issues.Remove(issue);
                        ShowSuccessPopup = true;
                        OnSuccessPopup();
                    });

                });
            }
        }

        /// <summary>
        /// IsLoading is set before the URL check, so the toast path returns with it still set
        /// unless ErrorWrapper resets it.
        /// </summary>
        public ICommand PayCommand
        {
            get
            {
                return new Command<Issue>((issue) => {
                ErrorWrapper(async () => {
                    IsLoading = true;
                    if (issue.PaymentUrl.IsNullOrWhiteSpace())
                    {
                        DialogService.Toast("No payment URL has been set. Please contact support.", true);
                        return;
                    }

                    var webpage = new Pages.WebPageWithAd(new Pages.WebPageWithAd.Config { Url = issue.PaymentUrl, Title = issue.Title, HandlePdf = true, DisableAds = true });
                    await NavigationService.PushAsync(webpage);
                    // Runs after the web page is pushed, so the page removed is the one that was
                    // under the payment page.
                    NavigationService.RemovePageUnderCurrent();
                    }); });
            }
        }

        public ICommand TakePhotoCommand
        {
            get
            {
                return new AsyncCommand<Issue>(async issue =>
                {
                    try
                    {
                        MediaFile media;

                        // On a virtual device the photo comes from the picker instead of the
                        // camera, and no camera permission is requested.
                        if (DeviceInfo.DeviceType == DeviceType.Virtual)
                        {
                            media = await _mediaPicker.PickPhotoAsync(new PickMediaOptions
                            {
                                CompressionQuality = 60,
                                PhotoSize = PhotoSize.Medium,
                                SaveMetaData = true
                            });
                        }
                        else
                        {
                            // If camera permission is refused, the command ends without a photo or
                            // an error.
                            if (!await _permissionService.GetPermissionAsync(Plugin.Permissions.Abstractions.Permission.Camera, "Please allow access to your camera."))
                            {
                                return;
                            }

                            media = await _mediaPicker.TakePhotoAsync(new StoreCameraMediaOptions
                            {
                                CompressionQuality = 60,
                                DefaultCamera = CameraDevice.Rear,
                                SaveMetaData = true,
                                PhotoSize = PhotoSize.Medium
                            });
                        }

                        // A null result, such as a cancelled capture, leaves the issue unchanged.
                        if (media == null)
                        {
                            return;
                        }

                        // The path goes into Photos for display and into NewPhotos for upload;
                        // HasNewPhotos is what allows ClearCommand to proceed for photo-required
                        // issues.
                        issue.Photos.Add(media.Path);
                        issue.NewPhotos.Add(media.Path);
                        issue.HasNewPhotos = true;
                    }
                    catch (Exception e)
                    {
                        DialogService.Toast(e.Message, true);
                    }

                });
            }
        }

        public LicenceResponse Licence {
            get { return _licence; }
            set
            {
                if (object.Equals(_licence, value))
                {
                    return;
                }

                _licence = value;
                OnPropertyChanged("Licence");

                // A null licence, or one without Issues, leaves the previous Issues collection in
                // place. Otherwise only issues with IsVisible set are listed.
                if (_licence != null && _licence.Issues != null)
                {
                    Issues = new System.Collections.ObjectModel.ObservableCollection<Issue>(_licence.Issues.Where(x => x.IsVisible));
                }
            }
        }
    }
}
