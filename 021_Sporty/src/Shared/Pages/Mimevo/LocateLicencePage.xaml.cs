/*
 * Scrolls the page to the end and focuses the licence or vehicle entry when the view model raises
 * SearchToggled, subscribing while the page is shown.
 */
using Sporty.Shared.ViewModels.Mimevo;

namespace Sporty.Shared.Pages.Mimevo;

public partial class LocateLicencePage : ContentPage
{
    private LocateLicencePageModel _viewModel => BindingContext as LocateLicencePageModel;
    public LocateLicencePage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Paired with the unsubscribe in OnDisappearing, so repeated appearances don't stack
        // handlers.
        _viewModel.SearchToggled += _viewModel_SearchToggled;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        _viewModel.SearchToggled -= _viewModel_SearchToggled;
    }

    private async void _viewModel_SearchToggled(object sender, string e)
    {
        // Only "licence" and "vehicle" act; any other value does nothing.
        if (e == "licence")
        {
            await Scrollie.ScrollToAsync(Scrollie.Content, ScrollToPosition.End, false);
            // Focus follows a 300 ms pause after the scroll.
            await Task.Delay(300);
            LicenceEntry.Focus();
        }
        else if (e == "vehicle")
        {
            await Scrollie.ScrollToAsync(Scrollie.Content, ScrollToPosition.End, false);
            await Task.Delay(300);
            VehicleEntry.Focus();
        }
    }

    private void VisualElement_OnSizeChanged(object sender, EventArgs e)
    {
        // Makes the scroll view re-measure after the element's size changes.
        Scrollie.InvalidateMeasure();
    }
}
