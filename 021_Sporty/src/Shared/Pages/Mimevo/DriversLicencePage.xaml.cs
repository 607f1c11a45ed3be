/*
 * Shows a licence barcode that is copied from the view model's Barcode into BarcodeView each time
 * LicenceChanged fires, listening only while the page is visible.
 */
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class DriversLicencePage : ContentPage
{
	public DriversLicencePage()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The cast throws if BindingContext is set to some other type.
	/// </summary>
	DriversLicencePageModel ViewModel => (DriversLicencePageModel) BindingContext;

	protected override void OnAppearing()
	{
		base.OnAppearing();
		ViewModel.LicenceChanged += ViewModelOnLicenceChanged;
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		// Unsubscribing stops updates to a hidden page.
		ViewModel.LicenceChanged -= ViewModelOnLicenceChanged;
	}

	private void ViewModelOnLicenceChanged(object sender, EventArgs e)
	{
		BarcodeView.Value = ViewModel.Barcode;
	}
}
