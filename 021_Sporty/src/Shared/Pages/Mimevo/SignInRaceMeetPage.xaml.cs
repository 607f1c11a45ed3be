/*
 * Code-behind for a page that, once shown, watches its view model and re-measures the scroll view
 * whenever ObservationRequired changes.
 */
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class SignInRaceMeetPage
{
	private SignInRaceMeetPageModel _vm => BindingContext as SignInRaceMeetPageModel;
	
	public SignInRaceMeetPage()
	{
		InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		
		_vm.PropertyChanged += VmOnPropertyChanged;
	}

	private void VmOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(SignInRaceMeetPageModel.ObservationRequired))
		{
			// Asks the scroll container to recompute its layout size.
			Scroll.InvalidateMeasure();
		}
	}
}
