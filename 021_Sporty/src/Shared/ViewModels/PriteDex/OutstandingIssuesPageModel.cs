/*
 * Drives a page that lists a licence's outstanding issues and lets the user resolve them one at a
 * time. Setting Licence rebuilds Issues from the licence's visible issues. Licence must be
 * assigned before ClearCommand runs, because that command reads Licence.Id. Each command acts on
 * the issue it is given: TakePhotoCommand attaches image paths to it, ClearCommand uploads its new
 * photos and then removes it from Issues, and PayCommand and FormUrlTitleCommand open its URLs in
 * an ad-free web page.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using Sporty.Api.PriteDex;
using Sporty.Api.PriteDex.Requests;
using Sporty.Api.PriteDex.Response;
using GarmeRen.Extensions;
using GarmeRen.PriteDex;
using Sporty.Shared.Extensions;
using Sporty.Shared.Helpers;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.PriteDex;

public class OutstandingIssuesPageModel(IPriteDexApiClient apiClient, IPermissionService permissionService, IMediaPickerService mediaPicker) : SuccessPopupBaseModel
{
    /// <summary>
    /// Every read of this property builds a new Command. An issue with an empty or blank form URL
    /// opens nothing; otherwise the URL opens in an ad-free web page titled with FormUrlTitle.
    /// </summary>
    public ICommand FormUrlTitleCommand => new Command<Issue>(async issue =>
    {
        if (issue.FormUrl.IsNullOrWhiteSpace())
        {
            return;
        }
        var page = new WebPageWithAd(new WebPageWithAd.Config(issue.FormUrl) { DisableAds = true, Title = issue.FormUrlTitle, HandlePdf = true });
        await NavigationService.PushAsync(page);
    });
    
    private PriteDexRole _priteDexUserRole;
    public PriteDexRole PriteDexUserRole
    {
        get => _priteDexUserRole;
        // IsDriver and IsSteward are computed from the role, so the setter raises change notices
        // for them as well; assigning the same role again raises none.
        set
        {
            if (_priteDexUserRole == value)
                return;

            _priteDexUserRole = value;

            OnPropertyChanged(nameof(IsDriver));
            OnPropertyChanged(nameof(IsSteward));
            OnPropertyChanged(nameof(PriteDexUserRole));
        }
    }
    public bool IsDriver => PriteDexUserRole == PriteDexRole.Competitor;
    public bool IsSteward => PriteDexUserRole == PriteDexRole.Official;

    private ObservableCollection<Issue> _issues;

    public ObservableCollection<Issue> Issues 
    { 
        get => _issues; 
        set
        {
            if (Equals(_issues, value))
            {
                return;
            }
            _issues = value;
            OnPropertyChanged();
        }
    }
    
    public ICommand ClearCommand => new Command<Issue>(issue =>
    {
        // A photo-required issue can only be cleared once TakePhotoCommand has added a photo,
        // because only HasNewPhotos is checked and photos the issue already had do not count.
        if (!issue.HasNewPhotos && issue.RequiresPhoto)
        {
            DialogService.Toast("A photo is required to clear this condition", true);
            return;
        }

        ErrorWrapper(async () =>
        {
            IsLoading = true;
            // Only the paths in NewPhotos are converted to bytes and sent. The issue is removed
            // after the awaited call returns, so if the call throws, the issue stays listed.
            await apiClient.ClearIssueAsync(new ClearIssueRequest
            {
                IssueId = issue.Id,
                LicenceId = Licence.Id,
                Photos = issue.NewPhotos.ImagePathsToBytes(),
                Type = issue.Type
            });
            Issues.Remove(issue);
            ShowSuccessPopup = true;
        });
    });
    
    public ICommand PayCommand => new Command<Issue>(issue =>
    {
        ErrorWrapper(async () =>
        {
            IsLoading = true;
            // A blank payment URL stops here with a toast; otherwise the payment site opens in an
            // ad-free web page titled with the issue title.
            if (issue.PaymentUrl.IsNullOrWhiteSpace())
            {
                DialogService.Toast("No payment URL has been set. Please contact support.", true);
                return;
            }
            var page = new WebPageWithAd(new WebPageWithAd.Config(issue.PaymentUrl) { DisableAds = true, HandlePdf = true, Title = issue.Title});
            await NavigationService.PushAsync(page);
            // This runs after the push, when the payment page is current, so the page beneath the
            // payment page is the one targeted.
            PageHelper.RemovePageUnderCurrent();
        });
    });
    
    public ICommand TakePhotoCommand => new Command<Issue>(async issue =>
    {
        FileResult result;
        // Virtual devices skip the camera permission prompt, and both branches then use the same
        // picker call. A refused permission ends the command with nothing added.
        if(DeviceInfo.DeviceType == DeviceType.Virtual)
        {
            result = await mediaPicker.GetImageFromDevice();
        }
        else
        {
            if (!await permissionService.GetCameraPermissionAsync("Please allow access to your camera."))
                return;
            result = await mediaPicker.GetImageFromDevice();
        }

        // A cancelled pick returns no result and leaves the issue unchanged. The path is added to
        // Photos and also to NewPhotos, which ClearCommand uploads; HasNewPhotos then lets a
        // photo-required issue pass ClearCommand's check.
        if (result is null)
            return;
        issue.Photos.Add(result.FullPath);
        issue.NewPhotos.Add(result.FullPath);
        issue.HasNewPhotos = true;
    });

    private LicenceResponse _licence;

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

            OnPropertyChanged();
            
            // A null licence, or one without issues, leaves Issues as it was. Otherwise Issues
            // becomes a new collection holding only issues whose IsVisible is true; for example, 3
            // issues with 1 hidden give a list of 2.
            if (_licence != null && _licence.Issues != null)
            {
                Issues =
                    new ObservableCollection<Issue>(
                        _licence.Issues.Where(x => x.IsVisible));
            }
        }
    }
}
