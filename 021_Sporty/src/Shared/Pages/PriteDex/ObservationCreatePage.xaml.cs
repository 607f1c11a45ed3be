/*
 * Code-behind that, while the page is visible, listens for the page model's class and track tap
 * events and calls FocusFix on the matching picker.
 */
using Sporty.Shared.ViewModels.PriteDex;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace Sporty.Shared.Pages.PriteDex;

public partial class ObservationCreatePage : ContentPage
{
	public ObservationCreatePage()
	{
		InitializeComponent();
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Handlers attach only when the binding context is this page model; any other context
        // leaves both pickers unconnected.
        if (BindingContext is ObservationCreatePageModel pm)
        {
            pm.ClassTapped += PmOnClassTapped;
            pm.TrackTapped += PmOnTrackTapped;
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Detaching here balances OnAppearing, so repeated appearances do not stack duplicate
        // handlers on the same model.
        if (BindingContext is ObservationCreatePageModel pm)
        {
            pm.ClassTapped -= PmOnClassTapped;
            pm.TrackTapped -= PmOnTrackTapped;
        }    
    }

    private void PmOnClassTapped(object? sender, EventArgs e)
    {
        ClassPicker.FocusFix();
    }

    private void PmOnTrackTapped(object? sender, EventArgs e)
    {
        TrackPicker.FocusFix();
    }
}
