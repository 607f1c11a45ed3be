/*
 * Shows a licence's visible outstanding issues and lets the user clear, pay or add photos to each
 * one. Setting Licence rebuilds Issues. TakePhotoCommand stores picked image paths on an issue,
 * and ClearCommand later sends those new photos with the licence, event and issue ids before
 * dropping the issue from the list. Each command property builds a new command on every read, and
 * SelectedEvent must be set before clearing.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Sporty.Api.Mimevo;
using Sporty.Api.Mimevo.Requests;
using Sporty.Api.Mimevo.Response;
using GarmeRen.Extensions;
using GarmeRen.Mimevo;
using Sporty.Shared.Extensions;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Mimevo;

public class OutstandingIssuesPageModel : MimevoBasePageModel
{
	private readonly IMimevoApiClient _apiClient;
	private readonly IPermissionService _permissionService;
	private readonly IMediaPickerService _mediaPicker;
	public OutstandingIssuesPageModel(IMimevoApiClient apiClient,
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
			// Issues without a form link do nothing rather than opening an empty web page.
			if (issue.FormUrl.IsNullOrWhiteSpace()) return;
			var page = new WebPageWithAd(new WebPageWithAd.Config(issue.FormUrl) { DisableAds = true, Title = issue.FormUrlTitle, HandlePdf = true});
			await NavigationService.PushAsync(page);
		});

	public bool IsDriver => AccessingAs == MimevoRole.Driver;

	public bool IsSteward => AccessingAs == MimevoRole.TechnicalStaff;

	public ObservableCollection<Issue> Issues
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
		new Command<Issue>(issue =>
		{
			// An event Id of 0 counts as no event chosen, and the user is told before any network
			// call.
			if (SelectedEvent.Id == 0)
			{
				DialogService.Toast("An event is required to clear this condition", true);
				return;
			}
				
			// HasNewPhotos is set only by TakePhotoCommand, so photos already in Photos do not
			// satisfy RequiresPhoto.
			if (!issue.HasNewPhotos && issue.RequiresPhoto)
			{
				DialogService.Toast("A photo is required to clear this condition", true);
				return;
			}
				
			ErrorWrapper(async () =>
			{
				IsLoading = true;

				await _apiClient.ClearIssueAsync(new ClearIssueRequest
				{
					IssueId = issue.Id,
					LicenceId = Licence.Id,
					Photos = issue.NewPhotos.ImagePathsToBytes(),
					Type = issue.Type,
					EventId = SelectedEvent.Id
				});
					
				// Reached only when ClearIssueAsync returns without throwing, so a failed request
				// leaves the issue on screen.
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

				if (issue.PaymentUrl.IsNullOrWhiteSpace())
				{
					DialogService.Toast("No payment URL has been set. Please contact support.", true);
					return;
				}
					
				var page = new WebPageWithAd(new WebPageWithAd.Config(issue.PaymentUrl) { DisableAds = true, HandlePdf = false, Title = issue.Title })
				{
					// The payment page gets a rule whose Value is matched with Contains against
					// its URLs, keyed on the form-completion path.
					CloseOnUrlRules =
					{
						new CloseRule
						{
							Match = Pages.MatchType.Contains,
							Value = "/processform/complete/"
						}
					}
				};
				await NavigationService.PushAsync(page);
				// Runs only after the push completes, so the payment page is already on top.
				NavigationService.RemovePageUnderCurrent();
				
			});
		});

	public ICommand TakePhotoCommand =>
		new AsyncRelayCommand<Issue>(async issue =>
		{
			try
			{
				FileResult? fileResult;
				// Virtual devices skip the camera permission prompt, and both branches pick the
				// image the same way.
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

				// Only NewPhotos is turned into bytes and sent when the issue is cleared.
				issue.Photos.Add(fileResult.FullPath);
				issue.NewPhotos.Add(fileResult.FullPath);
				issue.HasNewPhotos = true;
			}
			catch (Exception e)
			{
				DialogService.Toast(e.Message, true);
			}
		});

	private LicenceResponse _licence;
	public LicenceResponse Licence
	{
		get => _licence;
		set
		{
			if (Equals(_licence, value)) return;
			_licence = value;
			OnPropertyChanged();
			// A null licence or issue list keeps the previous Issues. Otherwise hidden issues are
			// dropped: three issues with one not visible give a list of two.
			if (_licence != null && _licence.Issues != null)
			{
				Issues = new ObservableCollection<Issue>(_licence.Issues.Where(x => x.IsVisible));
			}
		}
	}

	private Dal.PersistenceModels.Mimevo.MimevoEvent seletedEvent;
	private ObservableCollection<Issue> _issues;

	public Dal.PersistenceModels.Mimevo.MimevoEvent SelectedEvent
	{
		get => seletedEvent;
		set
		{
			if (Equals(seletedEvent, value)) return;
			seletedEvent = value;
			// ClearCommand reads SelectedEvent when it runs, and raising its change makes bindings
			// fetch a new command instance.
			OnPropertyChanged(nameof(ClearCommand));
			OnPropertyChanged();
		}
	}
}
