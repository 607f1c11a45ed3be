/*
 * Overrides the back button on the football score page to pop the page, then message listeners to
 * repopulate game state.
 */
using CommunityToolkit.Mvvm.Messaging;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewFootballScorePage : ContentPage
{

    protected override bool OnBackButtonPressed()
    {
        Shell.Current.Navigation.PopAsync();

        WeakReferenceMessenger.Default.Send(new PopulateGameStateMessage(1));

        // Returning true marks the press as handled, so the platform does not also run its own
        // back navigation.
        return true;
    }
}
