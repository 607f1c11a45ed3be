/*
 * Code-behind for a Xamarin.Forms page that focuses its player picker when the bound view model
 * raises PlayerTapped, handling the event only while the page is shown.
 */
using System;
using GarmeRen.EventsArgs;
using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RugbyLeagueLineupSubsPage : ContentPage
    {
		protected RugbyLeagueLineupSubsPageModel Vm => BindingContext as RugbyLeagueLineupSubsPageModel;

		public RugbyLeagueLineupSubsPage()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			Vm.PlayerTapped += VmOnPlayerTapped;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// Removing the handler here pairs with OnAppearing, so each reappearance keeps one
			// subscription rather than stacking duplicates.
			Vm.PlayerTapped -= VmOnPlayerTapped;
		}

		private void VmOnPlayerTapped(object sender, EventArgs<RugbyLeagueLineupSubDto> e)
		{
			PlayerPicker.Focus();
		}
    }
}
