/*
 * Lists a vehicle's visible outstanding issues and lets the user clear, pay or add photos to each.
 * Setting Vehicle rebuilds Issues from its visible issues. TakePhotoCommand adds picked image
 * paths to an issue, and ClearCommand sends the new photos with the vehicle's AssetId before
 * removing the issue from the list. The driver and steward flags come from a local MimevoUserRole,
 * and clearing needs no selected event.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using Sporty.Api.Mimevo;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;
using Sporty.Shared.Extensions;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Mimevo;

public class OutstandingVehicleIssuesPageModel : MimevoBasePageModel
{
	private readonly IMimevoApiClient _apiClient;
	private readonly IPermissionService _permissionService;
	private readonly IMediaPickerService _mediaPicker;
	public OutstandingVehicleIssuesPageModel(IMimevoApiClient apiClient,
		IPermissionService permissionService,
		IMediaPickerService mediaPicker)
	{
		_apiClient = apiClient;
		_permissionService = permissionService;
		_mediaPicker = mediaPicker;
		CheckConnectionOnAppearing = true;
	}

	public ICommand FormUrlTitleCommand =>
		new AsyncRelayCommand<Issue>(async issue =>
		{
			if (issue.FormUrl.IsNullOrWhiteSpace()) return;
			var page = new WebPageWithAd(new WebPageWithAd.Config(issue.FormUrl) { DisableAds = true, Title = issue.FormUrlTitle, HandlePdf = true});
			await NavigationService.PushAsync(page);
		});

	private MimevoRole _mimevoUserRole;
	public MimevoRole MimevoUserRole
	{
		get => _mimevoUserRole;
		set
		{
			if (_mimevoUserRole == value) return;
			_mimevoUserRole = value;
			// IsDriver and IsSteward are computed from this role, so their notifications are
			// raised here too. A repeated value skips all three.
			OnPropertyChanged(nameof(IsDriver));
			OnPropertyChanged(nameof(IsSteward));
			OnPropertyChanged(nameof(MimevoUserRole));
		}
	}

	public bool IsDriver => MimevoUserRole == MimevoRole.Driver;

	public bool IsSteward => MimevoUserRole == MimevoRole.TechnicalStaff;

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

	public ICommand ClearCommand =>
		new Command<VehicleIssue>(issue =>
		{
			// Only a photo added through TakePhotoCommand sets HasNewPhotos, so an issue marked
			// RequiresPhoto cannot be cleared with earlier photos alone.
			if (!issue.HasNewPhotos && issue.RequiresPhoto)
			{
				DialogService.Toast("A photo is required to clear this condition", true);
				return;
			}

			ErrorWrapper(async () =>
			{
				IsLoading = true;
				
				await _apiClient.ClearIssueAsync(new ClearVehicleIssueRequest
				{
					IssueId = issue.Id,
					AssetId = Vehicle.AssetId,
					Photos = issue.NewPhotos.ImagePathsToBytes(),
					Type = issue.Type
				});
				
				// Reached only after the request returns without throwing. The
				// ObservableCollection then notifies the bound list.
				Issues.Remove(issue);
				ShowSuccessPopup = true;
			});
		});

	public ICommand PayCommand =>
		new Command<Issue>(issue =>
		{
			ErrorWrapper(async () =>
			{
				IsLoading = true;
				// IsLoading is already true when this toast shows and the lambda returns.
				if (issue.PaymentUrl.IsNullOrWhiteSpace())
				{
					DialogService.Toast("No payment URL has been set. Please contact support.", true);
					return;
				}
				
				var page = new WebPageWithAd(new WebPageWithAd.Config(issue.PaymentUrl) { DisableAds = true, HandlePdf = true, Title = issue.Title });
				await NavigationService.PushAsync(page);
				
				// Called after the push completes, so the payment page is already current.
				NavigationService.RemovePageUnderCurrent();
			});
		});

	public ICommand TakePhotoCommand =>
		new AsyncRelayCommand<Issue>(async issue =>
		{
			try
			{
					
				FileResult? fileResult;
				// The virtual-device path skips the camera permission request.
				if (DeviceInfo.DeviceType == DeviceType.Virtual)
				{
					fileResult = await _mediaPicker.GetImageFromDevice();
				}
				else
				{
					if (!await _permissionService.GetCameraPermissionAsync("Please allow access to your camera.")) return;
					fileResult = await _mediaPicker.GetImageFromDevice();
				}

				if (fileResult == null) return;

				// NewPhotos holds only this session's paths and is what ClearCommand converts to
				// bytes.
				issue.Photos.Add(fileResult.FullPath);
				issue.NewPhotos.Add(fileResult.FullPath);
				issue.HasNewPhotos = true;
			}
			catch (Exception e)
			{
				DialogService.Toast(e.Message, true);
			}
		});

	private VehicleResponse _vehicle;
	private ObservableCollection<VehicleIssue> _issues;

	public VehicleResponse Vehicle
	{
		get => _vehicle;
		set
		{
			if (Equals(_vehicle, value)) return;
			_vehicle = value;
			OnPropertyChanged();
			// A null vehicle or issue list leaves the previous Issues untouched. Otherwise only
			// visible issues are kept: four issues with two hidden give two.
			if (_vehicle != null && _vehicle.Issues != null)
			{
				Issues = new ObservableCollection<VehicleIssue>(_vehicle.Issues.Where(x => x.IsVisible));
			}
		}
	}
}
