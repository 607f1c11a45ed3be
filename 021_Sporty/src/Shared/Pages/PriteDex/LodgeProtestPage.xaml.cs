/*
 * When the binding context is a LodgeProtestPageModel, the page subscribes to its track and reason
 * tap events and calls FocusFix on the matching picker.
 */
using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.PriteDex;

public partial class LodgeProtestPage : ContentPage
{
    public LodgeProtestPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Any other binding context leaves both pickers unconnected.
        if (BindingContext is LodgeProtestPageModel pm)
        {
            pm.TrackTapped += PmOnTrackTapped;
            pm.ReasonTapped += PmOnReasonTapped;
        }
    }

    private void PmOnTrackTapped(object? sender, EventArgs e)
    {
        TrackPicker.FocusFix();
    }

    private void PmOnReasonTapped(object? sender, EventArgs e)
    {
        ReasonPicker.FocusFix();
    }
}
