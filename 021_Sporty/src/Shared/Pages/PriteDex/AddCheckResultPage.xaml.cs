/*
 * Page code-behind that, while shown, handles its AddCheckResultPageModel's tap events by calling
 * FocusFix on the matching picker.
 */
using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.PriteDex;

public partial class AddCheckResultPage : ContentPage
{
    public AddCheckResultPage()
    {
		InitializeComponent();     
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (BindingContext is AddCheckResultPageModel pm)
        {
            pm.CheckTapped += PmOnCheckTapped;
            pm.TrackTapped += PmOnTrackTapped;
        }
    }

    private void PmOnTrackTapped(object? sender, EventArgs e)
    {
        TrackPicker.FocusFix();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Unsubscribing here balances OnAppearing, so repeat visits don't stack duplicate
        // handlers.
        if (BindingContext is AddCheckResultPageModel pm)
        {
            pm.CheckTapped -= PmOnCheckTapped;
            pm.TrackTapped -= PmOnTrackTapped;
        }
    }

    private void PmOnCheckTapped(object? sender, EventArgs e)
    {
        CheckPicker.FocusFix();
        
        if (BindingContext is AddCheckResultPageModel pm)
        {
            // Defaults to the first check only when none is chosen; an empty or null Checks leaves
            // it null.
            if(pm.SelectedCheck == null)
                pm.SelectedCheck = pm.Checks?.FirstOrDefault();
        }
    }
}
