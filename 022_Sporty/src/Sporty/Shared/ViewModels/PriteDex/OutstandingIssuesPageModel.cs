/*
 * Shows a licence's visible outstanding issues and lets the user open an issue's form, pay it in a
 * web page, attach photos, and clear it through the API client. Assigning Licence rebuilds the
 * Issues collection. Photos taken with TakePhotoCommand are recorded on the issue itself and are
 * uploaded later by ClearCommand. IsDriver and IsSteward are derived from the role and
 * re-announced whenever it changes.
 */
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.PriteDex;
using GarmeRen.Extensions;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.PriteDex
{
    public class OutstandingIssuesPageModel : SuccessPopupBaseModel
    {
        private readonly IPriteDexApiClient _apiClient;
        private readonly IPermissionService _permissionService;
        private readonly IMedia _mediaPicker;
        public OutstandingIssuesPageModel(IPriteDexApiClient apiClient, IPermissionService permissionService, IMedia mediaPicker)
        {
            _apiClient = apiClient;
            _permissionService = permissionService;
            _mediaPicker = mediaPicker;
        }

        public ICommand FormUrlTitleCommand => new Command<Issue>(async (issue) =>
        {
            // An issue without a form URL does nothing. The form opens with ads disabled and PDF
            // handling enabled.
            if (issue.FormUrl.IsNullOrWhiteSpace())
                return;
            var model = new WebPageWithAd(new WebPageWithAd.Config { DisableAds = true, Title = issue.FormUrlTitle, Url = issue.FormUrl, HandlePdf = true });
            await NavigationService.PushAsync(model, false, true);
        });
        private LicenceResponse _licence;
        private PriteDexRole _priteDexUserRole;
        public PriteDexRole PriteDexUserRole
        {
            get => _priteDexUserRole;
            set
            {
                if (_priteDexUserRole == value)
                    return;
                _priteDexUserRole = value;
                // The two flags are computed from the role, so they must be re-announced whenever
                // it changes.
                OnPropertyChanged(nameof(IsDriver));
                OnPropertyChanged(nameof(IsSteward));
                OnPropertyChanged();
            }
        }
        public bool IsDriver => PriteDexUserRole == PriteDexRole.Driver;
        public bool IsSteward => PriteDexUserRole == PriteDexRole.Steward;
        private ObservableCollection<Issue> _issues;
        public ObservableCollection<Issue> Issues
        {
            get => _issues; set
            {
                if (Equals(_issues, value))
                    return;
                _issues = value;
                OnPropertyChanged();
            }
        }
        public ICommand ClearCommand => new Command<Issue>((issue) =>
        {
            // An issue that requires a photo can only be cleared once TakePhotoCommand has set
            // HasNewPhotos on it.
            if (!issue.HasNewPhotos && issue.RequiresPhoto)
            {
                DialogService.Toast("A photo is required to clear this condition", true);
                return;
            }

            ErrorWrapper(async () =>
            {
                IsLoading = true;
                // Only the paths in NewPhotos are converted to bytes and sent, together with the
                // issue's id and type and the licence id.
                await _apiClient.ClearIssueAsync(new ClearIssueRequest
                {
                    IssueId = issue.Id,
                    LicenceId = Licence.Id,
                    Photos = issue.NewPhotos.ImagePathsToBytes(),
                    Type = issue.Type,
                });
                // The issue is removed only after the request succeeds, and the
                // ObservableCollection tells the bound list to drop that row.
                Issues.Remove(issue);
                ShowSuccessPopup = true;
                OnSuccessPopup();
            });
        });
        public ICommand PayCommand => new Command<Issue>((issue) =>
        {
            ErrorWrapper(async () =>
            {
                IsLoading = true;

                // With no payment URL set, the user is told to contact support and no page opens.
                if (issue.PaymentUrl.IsNullOrWhiteSpace())
                {
                    DialogService.Toast("No payment URL has been set. Please contact support.", true);
                    return;
                }
                var model = new WebPageWithAd(new WebPageWithAd.Config { DisableAds = true, HandlePdf = true, Title = issue.Title, Url = issue.PaymentUrl });
                await NavigationService.PushAsync(model, false, true);
                // This runs after the push, so the page beneath the new payment page is the one
                // removed.
                PageHelper.RemovePageUnderCurrent();
            });
        });

        public ICommand TakePhotoCommand => new Command<Issue>(async (issue) =>
        {
            MediaFile selected;
            // Virtual devices pick an existing photo instead of using the camera and skip the
            // permission request.
            if (DeviceInfo.DeviceType == DeviceType.Virtual)
            {
                selected = await _mediaPicker.PickPhotoAsync();
            }
            else
            {
                var status = await _permissionService.GetPermissionAsync(Permission.Camera, "Please allow access to your camera.");
                // If camera permission is not granted, nothing is added.
                if (!status) return;
                selected = await _mediaPicker.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    CompressionQuality = 80,
                    DefaultCamera = CameraDevice.Rear,
                    SaveMetaData = true
                });
            }

            // The result is null when the user cancels picking or capturing.
            if (selected == null)
                return;

            // The path goes into Photos for display and into NewPhotos for the next clear request.
            // HasNewPhotos lets ClearCommand accept issues that require a photo.
            issue.Photos.Add(selected.Path);
            issue.NewPhotos.Add(selected.Path);
            issue.HasNewPhotos = true;
        });
        public LicenceResponse Licence
        {
            get => _licence; set
            {
                if (Equals(_licence, value))
                    return;
                _licence = value;
                OnPropertyChanged();

                // Only issues with IsVisible set are listed. If the licence or its issue list is
                // null, the previous Issues collection is kept.
                if (_licence?.Issues != null)
                    Issues = new ObservableCollection<Issue>(_licence.Issues.Where(x => x.IsVisible));
            }
        }
    }
}
