/*
 * Loads the driver's licence page. Each time the page appears, a login-selection popup chooses
 * between an official's licence and an anonymous one. The matching loader sets the view model's
 * flags, checks its tokens, and then either loads licences, asks for a recent or new licence key,
 * or shows the problem and navigates back. Reload handling works through the view model's Errors
 * dictionary one entry at a time with reinspection popups. The view model is the binding context
 * and holds the state shared by every step, and its logout event hides both licence views.
 */
namespace Sporty.Shared.Pages.Mimevo;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.Logging;
using Sporty.Application.Validators;
using GarmeRen;
using Sporty.Shared.ViewModels.Mimevo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DriversLicencePage : ContentPage
{
	private readonly DriversLicenseViewModel viewModel;
	private readonly ILogger<DriversLicencePage> logger;
	/// <summary>
	/// The same popup instance is shown again on every appearance of the page.
	/// </summary>
	private readonly LoginSelectionPopup loginSelectionPopup;
	private readonly IMessageBox messageBox;
	private readonly INavigationService navigationService;
	
	public DriversLicencePage(
		DriversLicenseViewModel viewModel,
		ILogger<DriversLicencePage> logger,
		LoginSelectionPopup loginSelectionPopup,
		IMessageBox messageBox,
		INavigationService navigationService)
	{
		this.InitializeComponent();

		this.viewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
		this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
		this.loginSelectionPopup = loginSelectionPopup ?? throw new ArgumentNullException(nameof(loginSelectionPopup));
		this.messageBox = messageBox ?? throw new ArgumentNullException(nameof(messageBox));
		this.navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));

		this.BindingContext = this.viewModel;
		// The racing licence view starts hidden, and the logout handler hides it again.
		this.DriverRacingLicenceView.IsVisible = false;

		this.viewModel.OfficialLogoutEvent += this.ViewModel_OfficialLogoutEvent;
	}

	/// <summary>
	/// Because this is async void, the try block is the only place that catches failures from the
	/// whole load flow; they are logged and shown instead of escaping to the caller.
	/// </summary>
	protected override async void OnAppearing()
	{
		try
		{
			base.OnAppearing();

			await this.GetDriversLicense();
		}
		catch (Exception ex)
		{
			this.logger.LogError(ex, "Unable to render the Drivers Licence Page");
			await this.messageBox.ShowAsync("Unable to render the Drivers Licence Page. Try again later.", "Error");
		}
	}

	private async Task GetDriversLicense()
	{
		var selection = await this.loginSelectionPopup.ShowPopupAsync(this.Window);
		// A result other than the two login types only logs a warning and leaves the page
		// unloaded.
		switch (selection)
		{
			case LoginSelectionPopup.LoginType.Officials:
				await this.GetLoggedInDriversLicense();
				break;

			case LoginSelectionPopup.LoginType.DrivingLicence:
				await this.GetAnonymousDriversLicense();
				break;

			default:
				this.logger.LogWarning("Unknown login type selected. Nothing to do.");
				break;
		}
	}

	private async Task GetLoggedInDriversLicense()
	{
		this.viewModel.IsAnonymous = false;
		this.viewModel.IsBusy = true;

		// Only NoTokens is handled specially; any other state goes on to fetch the licence.
		var validationState = this.viewModel.ValidateForVehicleReinspection();
		if (validationState == LoginState.NoTokens)
		{
			await this.messageBox.ShowAsync("Please login to your MIMEVO account before you can view your driver's licence.", "No Account Present");
			await this.navigationService.GoBack();
		}
		else
		{
			await this.viewModel.GetDriversLicence();
			// Licences load only when a licence arrived and no error message was set; an error
			// message wins even if a licence is present.
			if (this.viewModel.License is not null && this.viewModel.ErrorMessage is null)
			{
				// Load the License, Licenses and Competition into the View Model
				this.viewModel.LoadLicenses();
			}
			else if (this.viewModel.ErrorMessage == "You need an Official Id to view your Drivers Licence.")
			{
				this.viewModel.IsBusy = false;
				var result = await this.messageBox.ShowAsync("Would you like to log into Official's Login and return?", "You need an Official Id to view your Drivers Licence.");
				if (result == MessageBoxResult.Ok)
				{
					await Shell.Current.GoToAsync(nameof(Pages.Officials.OfficialLoginPage));
				}
				else
				{
					await this.navigationService.GoBack();
				}
			}
			else
			{
				await this.messageBox.ShowAsync(this.viewModel.ErrorMessage ?? "Unable to retrieve driver's licence", "MIMEVO");
				await this.navigationService.GoBack();
			}
		}

		this.viewModel.IsBusy = false;
	}

	private async Task GetAnonymousDriversLicense()
	{
		this.viewModel.IsAnonymous = true;
		// A local view model skips both the recent-history prompt and the login checks.
		bool success = this.viewModel.IsLocal;

		this.viewModel.IsBusy = true;

		if (success == false)
		{
			// Check recent history to prompt immediate load
			var history = this.viewModel.RecentHistory;
			if (history != null && history.Count > 0)
			{
				// The recent-history prompt only appears when history has entries; declining it
				// falls through to the login checks.
				success = await this.PromptForRecentLicence();
			}
		}

		// Not in history, ask for login details
		if (!success)
		{
			var validationState = this.viewModel.ValidateForVehicleReinspection(true);
			// Any validation state other than NoTokens or NoAccess ends here with nothing more
			// done.
			if (validationState == LoginState.NoTokens)
			{
				var response = await this.PromptForDriversLicense();
				if (response == false)
				{
					// We'll be stuffed for this
					await this.messageBox.ShowAsync("Not possible without an MIMEVO account.", "No Account Present");
					await this.navigationService.GoBack();
				}
			}
			else if (validationState == LoginState.NoAccess)
			{
				await this.messageBox.ShowAsync("Not possible, as MIMEVO currently has no internet access.", "Network Error");
				await this.navigationService.GoBack();
			}
		}

		this.viewModel.IsBusy = false;
	}

	private async void ReloadButton_Clicked(object sender, EventArgs e)
	{
		// The button is hidden first and is shown again only when errors remain after a popup.
		this.ReloadButton.IsVisible = false;

		if (this.viewModel.Errors.Count == 0)
		{
			await this.messageBox.ShowAsync("No invalid data to reload.", "MIMEVO");
		}
		else
		{
			await this.LaunchReinspectionPopup(this.viewModel.Errors.First());
		}
	}

	private async Task LaunchReinspectionPopup(KeyValuePair<Guid, VehicleFormValidator> invalidData)
	{
		this.viewModel.InspectionValidationId = invalidData.Key;
		var popup = new VehicleReinspectionPopup();

		// The entry is removed before the popup is shown, so each recursive call takes the next
		// entry from Errors.First(). With three errors, three popups appear in turn and the
		// recursion stops once the dictionary is empty.
		this.viewModel.Errors.Remove(invalidData.Key);

		object reinspectionResult = await this.Window.ShowPopupAsync(popup);

		if (reinspectionResult is not null)
		{
			await this.messageBox.ShowAsync($"Reinspection made on '{invalidData.Value.FullRegNumber}' result: {reinspectionResult}");
		}

		if (this.viewModel.Errors.Count > 0)
		{
			this.ReloadButton.IsVisible = true;
			await this.LaunchReinspectionPopup(this.viewModel.Errors.First());
		}
	}

	private void ViewModel_OfficialLogoutEvent(object sender, System.EventArgs e)
	{
		this.DriverRacingLicenceView.IsVisible = false;
		this.DrivingLicenceView.IsVisible = false;
	}

	private async Task<bool> PromptForDriversLicense()
	{
		// Request a valid Drivers License Key from the user
		var popup = new DriversLicenseEntryPopup(this.viewModel);
		var response = await this.Window.ShowPopupAsync(popup);
		// Only a boxed true counts as accepted; null or any other result returns false.
		return response is bool accepted && accepted;
	}

	private async Task<bool> PromptForRecentLicence()
	{
		bool success = false;

		// Request a valid Drivers License Key from the user
		var popup = new RecentDriversLicenceEntriesPopup(this.viewModel);
		var response = await this.Window.ShowPopupAsync(popup);
		// Only a DriversLicence result loads; anything else returns false so the caller moves on
		// to the login checks.
		if (response is DriversLicence licence)
		{
			this.viewModel.License = licence;
			this.viewModel.LoadLicenses();
			success = true;
		}

		return success;
	}
}
