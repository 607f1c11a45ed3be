/*
 * Code-behind that, while the page is shown, forwards the page model's two rating-tap events to
 * their matching pickers.
 */
using Sporty.Shared.ViewModels.PriteDex;

namespace Sporty.Shared.Pages.PriteDex;

public partial class ObservationUpgradeRatingPage : ContentPage
{
    public ObservationUpgradeRatingPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Hooks the events only when the binding context is this page model; any other context
        // leaves them unhooked.
        if (BindingContext is ObservationUpgradeRatingPageModel pm)
        {
            pm.RoadRatingTapped += PmOnRoadRatingTapped;
            pm.SprintRatingTapped += PmOnSprintRatingTapped;
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Removing the same handlers keeps the next appearance from stacking duplicate
        // subscriptions on the model.
        if (BindingContext is ObservationUpgradeRatingPageModel pm)
        {
            pm.RoadRatingTapped -= PmOnRoadRatingTapped;
            pm.SprintRatingTapped -= PmOnSprintRatingTapped;
        }
    }

    private void PmOnRoadRatingTapped(object sender, EventArgs e)
    {
        RoadRatingPicker.FocusFix();
    }
    
    private void PmOnSprintRatingTapped(object sender, EventArgs e)
    {
        SprintRatingPicker.FocusFix();
    }
}
