/*
 * Code-behind that, while the page is visible, answers two tap events from its
 * AddCheckResultPageModel by focusing the matching picker. Handlers are attached on appearing and
 * detached on disappearing, so the two stay paired.
 */
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class AddCheckResultPage : ContentPage
{
	public AddCheckResultPage()
	{
		InitializeComponent();
	}
    
    protected override void OnAppearing()
    {
        base.OnAppearing();

        // If the binding context is not this model, no handlers are attached.
        if (BindingContext is AddCheckResultPageModel vm)
        {
            vm.CheckTapped += PmOnCheckTapped;
            vm.TrackTapped += PmOnTrackTapped;
        }
    }

    private void PmOnTrackTapped(object sender, EventArgs e)
    {
        TrackPicker.FocusFix();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        
        if (BindingContext is AddCheckResultPageModel vm)
        {
            vm.CheckTapped -= PmOnCheckTapped;
            vm.TrackTapped -= PmOnTrackTapped;
        }
    }

    private void PmOnCheckTapped(object sender, EventArgs e)
    {
        CheckPicker.FocusFix();
        
        if (BindingContext is AddCheckResultPageModel vm)
        {
            if (vm.SelectedCheck == null)
            {
                // Preselects the first check when none is chosen; it stays null if Checks is null
                // or empty.
                vm.SelectedCheck = vm.Checks?.FirstOrDefault();
            }
        }
    }
}
