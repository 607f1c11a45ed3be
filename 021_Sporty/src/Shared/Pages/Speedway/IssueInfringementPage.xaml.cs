/*
 * Connects the page's view model events to UI actions while the page is visible: tapping class or
 * track calls FocusFix on the matching picker, and the close-keyboard event unfocuses the rule
 * entry.
 */
using Sporty.Shared.ViewModels.Speedway;

namespace Sporty.Shared.Pages.Speedway;

public partial class IssueInfringementPage
{
	public IssueInfringementPage()
	{
		InitializeComponent();
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Handlers attach only when the binding context is this page model; any other context
        // leaves the events unhandled.
        if (BindingContext is IssueInfringementPageModel pm)
        {
            pm.ClassTapped += PmOnClassTapped;
            pm.TrackTapped += PmOnTrackTapped;
            pm.CloseKeyboard += PmOnCloseKeyboard;
        }          
    }

    private void PmOnCloseKeyboard(object sender, EventArgs e)
    {
        RuleEntry.Unfocus();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Detaching here balances OnAppearing, so repeated appearances do not stack duplicate
        // handlers.
        if (BindingContext is IssueInfringementPageModel pm)
        {
            pm.ClassTapped -= PmOnClassTapped;
            pm.TrackTapped -= PmOnTrackTapped;
            pm.CloseKeyboard -= PmOnCloseKeyboard;
        }
    }

    private void PmOnClassTapped(object sender, EventArgs e)
    {
        ClassPicker.FocusFix();
    }

    private void PmOnTrackTapped(object sender, EventArgs e)
    {
        TrackPicker.FocusFix();
    }
}
