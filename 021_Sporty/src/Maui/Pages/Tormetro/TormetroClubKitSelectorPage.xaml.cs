/*
 * Builds its view model from the given team and fixture ids, then asks it to load each time the
 * page appears, including every return to view.
 */
using Microsoft.Maui.Controls;
using Sporty.Maui.ViewModels.Tormetro;

namespace Sporty.Maui.Pages.Tormetro
{
    public partial class TormetroClubKitSelectorPage : ContentPage
    {
        public TormetroClubKitSelectorPage(int teamId, int fixtureId)
        {
            InitializeComponent();
            BindingContext = new TormetroClubKitSelectorViewModel(teamId, fixtureId);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (BindingContext is TormetroClubKitSelectorViewModel viewModel)
            {
                // Load runs inside async void, so no caller can await it or catch its exceptions.
                await viewModel.Load();
            }
        }
    }
}
