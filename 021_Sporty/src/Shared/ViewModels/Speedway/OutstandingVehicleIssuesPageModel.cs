/*
 * Backs a page listing a vehicle's visible outstanding issues, with the same flow as the licence
 * issues page: capture photos, clear an issue through the API, pay, or open a linked form. Unlike
 * the licence version, it keeps the VehicleIssue items from the response as they are instead of
 * mapping them to a UI type. A clear request identifies the vehicle by Vehicle.AssetId. Vehicle
 * must be set before ClearCommand runs, because that command dereferences it, and TakePhotoCommand
 * supplies the photo paths that clearing uploads.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Speedway.Requests;
using Sporty.Api.Speedway.Response;
using GarmeRen.Extensions;
using GarmeRen.Speedway.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Models;
using Sporty.Shared.Pages;

namespace Sporty.Shared.ViewModels.Speedway;

public class OutstandingVehicleIssuesPageModel : SuccessPopupBaseModel
{
    private readonly Api.Speedway.ISpeedwayApiClient _apiClient;
    private readonly Services.IPermissionService            _permissionService;
    private readonly Services.IMediaPickerService           _mediaPicker;
    /// <summary>
    /// A new command is built on each read. An issue whose form link is blank does nothing when
    /// tapped.
    /// </summary>
    public           ICommand                   FormUrlTitleCommand
    {
        get
        {
            return new AsyncRelayCommand<VehicleIssue>(async issue =>
            {
                if (issue.FormUrl.IsNullOrWhiteSpace())
                    return;

                WebPageWithAd page = new(new WebPageWithAd.Config(issue.FormUrl)
                                         { DisableAds = true, Title = issue.FormUrlTitle, HandlePdf = true });
                await NavigationService.PushAsync(page);
            });
        }
    }

    private VehicleResponse? _vehicle;

    public OutstandingVehicleIssuesPageModel(Api.Speedway.ISpeedwayApiClient apiClient, Services.IPermissionService permissionService, Services.IMediaPickerService mediaPicker)
    {
        _apiClient = apiClient;
        _permissionService = permissionService;
        _mediaPicker       = mediaPicker;
    }

    private SpeedwayRole _speedwayUserRole;

    /// <summary>
    /// IsDriver and IsSteward are recomputed from this role, so their change notifications are
    /// raised here alongside the role's own.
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

    private ObservableCollection<VehicleIssue>? _issues;

    public ObservableCollection<VehicleIssue>? Issues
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
    /// An issue that requires a photo cannot be cleared until TakePhotoCommand has set
    /// HasNewPhotos. The toast is shown before any loading state is set or any request is made.
    /// </summary>
    public ICommand ClearCommand
    {
        get
        {
            return new Command<VehicleIssue>(issue =>
            {
                if (!issue.HasNewPhotos && issue.RequiresPhoto)
                {
                    DialogService.Toast("A photo is required to clear this condition", true);
                    return;
                }
                ErrorWrapper(async () =>
                {
                     IsLoading = true;
                     // Only the NewPhotos paths are converted, here through the ImagePathsToBytes
                     // extension rather than the media picker's resize helper. Once the call
                     // returns, the issue is removed from Issues locally rather than by reloading
                     // the vehicle.
                     await _apiClient.ClearIssueAsync(new ClearVehicleIssueRequest { IssueId = issue.Id, AssetId = Vehicle!.AssetId, Photos = issue.NewPhotos.ImagePathsToBytes(), Type = issue.Type });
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
            return new Command<VehicleIssue>(issue =>
            {
                ErrorWrapper(async () =>
                {
                    IsLoading = true;
                    // When the payment link is missing, a toast explains it and no page is pushed.
                    if (issue.PaymentUrl.IsNullOrWhiteSpace())
                    {
                        DialogService.Toast("No payment URL has been set. Please contact support.", true);
                        return;
                    }
                    WebPageWithAd page = new(new WebPageWithAd.Config(issue.PaymentUrl) { DisableAds = true, HandlePdf = true, Title = issue.Title });
                    await NavigationService.PushAsync(page);
                    // Runs after the push and takes this issues page off the stack, so going back
                    // from the payment page does not return here.
                    NavigationService.RemovePageUnderCurrent();

                });
            });
        }
    }

    public ICommand TakePhotoCommand
    {
        get
        {
            return new AsyncRelayCommand<VehicleIssue>(async issue =>
            {
                try
                {
                    FileResult? file;
                    // Emulators skip the camera permission step. On physical devices a denied
                    // permission ends the command silently.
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

                    // The path goes into Photos for display and into NewPhotos for upload by
                    // ClearCommand. Cancelling the picker returns earlier and leaves the issue
                    // unchanged.
                    issue.Photos.Add(file.FullPath);
                    issue.NewPhotos.Add(file.FullPath);
                    issue.HasNewPhotos = true;

                    RefreshRequested?.Invoke(this, EventArgs.Empty);
                }
                catch (Exception e)
                {
                    DialogService.Toast(e.Message, true);
                }
            });
        }
    }

    /// <summary>
    /// Raised after a photo is attached so a subscriber can refresh its view of the changed issue.
    /// </summary>
    public event EventHandler? RefreshRequested;

    public VehicleResponse? Vehicle
    {
        get => _vehicle;
        set
        {
            if (Equals(_vehicle, value))
                return;

            _vehicle = value;
            OnPropertyChanged();

            // Hidden issues are filtered out. For instance, issues A (visible) and B (not visible)
            // produce a list containing A alone. A null vehicle or null Issues keeps whatever list
            // was shown before.
            if (_vehicle is {Issues: not null})
            {
                Issues = new ObservableCollection<VehicleIssue>(_vehicle.Issues.Where(x => x.IsVisible));
            }
        }
    }
}
