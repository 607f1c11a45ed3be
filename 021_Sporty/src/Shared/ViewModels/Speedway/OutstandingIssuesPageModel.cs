/*
 * Backs a page that lists a speedway licence's visible outstanding issues. From it the user can
 * attach camera photos to an issue, clear the issue through the API, pay for it, or open its
 * linked form in an in-app web page. Setting Licence fills Issues, and Licence must be assigned
 * before ClearCommand runs because that command reads Licence.Id. TakePhotoCommand stores each
 * captured path on the issue. ClearCommand later turns those paths into bytes for the request and
 * then removes the issue from the list.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Mapster;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;

namespace Sporty.Shared.ViewModels.Speedway;

public class OutstandingIssuesPageModel : SuccessPopupBaseModel
{
    private readonly Api.Speedway.ISpeedwayApiClient         _apiClient;
    private readonly Services.IPermissionService      _permissionService;
    private readonly Services.IMediaPickerService      _mediaPicker;
    private          LicenceResponse? _licence;
    /// <summary>
    /// Each read builds a new command, and nothing is cached. An issue with a blank FormUrl is
    /// ignored without any message instead of opening an empty page.
    /// </summary>
    public           ICommand       FormUrlTitleCommand
    {
        get
        {
            return new AsyncRelayCommand<SpeedwayLicenceIssueUi>(async issue =>
            {
                if (issue.FormUrl.IsNullOrWhiteSpace())
                    return;

                WebPageWithAd page = new(new WebPageWithAd.Config(issue.FormUrl)
                                         { DisableAds = true, Title = issue.FormUrlTitle, HandlePdf = true });
                await NavigationService.PushAsync(page);
            });
        }
    }

    /// <summary>
    /// Raised after a photo is added to an issue so that a subscriber can redraw it. This model
    /// raises no other notification when an issue's photo lists change in place.
    /// </summary>
    public event EventHandler? RefreshRequested;

    public OutstandingIssuesPageModel(Api.Speedway.ISpeedwayApiClient apiClient, Services.IPermissionService permissionService, Services.IMediaPickerService mediaPicker)
    {
        _apiClient         = apiClient;
        _permissionService = permissionService;
        _mediaPicker       = mediaPicker;
    }

    private SpeedwayRole _speedwayUserRole;

    /// <summary>
    /// Also raises IsDriver and IsSteward, because both are computed from this value and have no
    /// notifications of their own.
    /// </summary>
    public SpeedwayRole SpeedwayUserRole
    {
        get => _speedwayUserRole;
        set
        {
            if (_speedwayUserRole == value)
                return;

            _speedwayUserRole = value;
            OnPropertyChanged(nameof(IsDriver));
            OnPropertyChanged(nameof(IsSteward));
            OnPropertyChanged(nameof(SpeedwayUserRole));
        }
    }

    public bool IsDriver => SpeedwayUserRole == SpeedwayRole.Driver;
    public bool IsSteward => SpeedwayUserRole == SpeedwayRole.Steward;

    private ObservableCollection<SpeedwayLicenceIssueUi>? _issues;

    public ObservableCollection<SpeedwayLicenceIssueUi>? Issues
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
    /// The photo rule is checked before any loading state or API call. An issue that needs a photo
    /// is refused unless TakePhotoCommand has added at least one new photo. On success the issue is
    /// removed from Issues locally rather than by reloading the licence.
    /// </summary>
    public ICommand ClearCommand
    {
        get
        {
            return new RelayCommand<SpeedwayLicenceIssueUi>(issue =>
            {
                if (!issue.HasNewPhotos && issue.RequiresPhoto)
                {
                    DialogService.Toast("A photo is required to clear this condition", true);
                    return;
                }
                ErrorWrapper(async () =>
                {
                    IsLoading = true;

                    // Convert photos to bytes
                    var photos = _mediaPicker.ResizeImagesToBytes(issue.NewPhotos, 3);

                    await _apiClient.ClearIssueAsync(new ClearIssueRequest { IssueId = issue.Id, LicenceId = Licence!.Id, Photos = photos, Type = issue.Type });
                    Issues!.Remove(issue);
                    ShowSuccessPopup = true;
                });
            });
        }
    }

    public ICommand PayCommand
    {
        get
        {
            return new RelayCommand<SpeedwayLicenceIssueUi>(issue =>
            {
                ErrorWrapper(async () =>
                {
                    IsLoading = true;
                    if (issue.PaymentUrl.IsNullOrWhiteSpace())
                    {
                        DialogService.Toast("No payment URL has been set. Please contact support.", true);
                        return;
                    }

                    WebPageWithAd page = new(new WebPageWithAd.Config(issue.PaymentUrl) { DisableAds = true, HandlePdf = true, Title = issue.Title });
                    await NavigationService.PushAsync(page);
                    // Runs after the push, so this issues page drops out of the stack and going
                    // back from the payment page skips it.
                    NavigationService.RemovePageUnderCurrent();
                });
            });
        }
    }

    public ICommand TakePhotoCommand
    {
        get
        {
            return new AsyncRelayCommand<SpeedwayLicenceIssueUi>(async issue =>
            {
                try
                {
                    FileResult? file;
                    // Virtual devices skip the camera permission request and go straight to the
                    // media picker. On real hardware a refused permission ends the command with no
                    // toast.
                    if (DeviceInfo.DeviceType == DeviceType.Virtual)
                        file = await _mediaPicker.GetImageFromDevice();
                    else
                    {
                        var hasPermission = await _permissionService.GetCameraPermissionAsync("Please allow access to your camera.");
                        if (hasPermission == false)
                            return;
                        file = await _mediaPicker.GetImageFromDevice();
                    }

                    if (file == null)
                        return;

                    // Photos holds every path shown for the issue, while NewPhotos holds only
                    // those added here, which ClearCommand uploads. HasNewPhotos unlocks clearing
                    // for issues that require a photo.
                    issue.Photos.Add(file.FullPath);
                    issue.NewPhotos.Add(file.FullPath);
                    issue.HasNewPhotos = true;

                    RefreshRequested?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception e)
                {
                    // A failure in the permission request or the picker is shown as a toast
                    // instead of propagating out of the command.
                    DialogService.Toast(e.Message, true);
                }
            });
        }
    }

    public LicenceResponse? Licence
    {
        get => _licence;
        set
        {
            if (Equals(_licence, value))
                return;

            _licence = value;
            OnPropertyChanged();
            // Only visible issues are mapped to SpeedwayLicenceIssueUi with Mapster. For example,
            // a licence with issue A visible and issue B hidden yields a list of just A. Assigning
            // a licence that is null or has null Issues leaves the previous Issues list in place.
            if (_licence is {Issues: not null})
            {
                SpeedwayLicenceIssueUi[] visibleIssues = _licence.Issues.Where(x => x.IsVisible).Adapt<SpeedwayLicenceIssueUi[]>();
                Issues = new ObservableCollection<SpeedwayLicenceIssueUi>(visibleIssues);
            }
        }
    }
}
