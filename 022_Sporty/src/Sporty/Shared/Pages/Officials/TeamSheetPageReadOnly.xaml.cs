/*
 * Shows one team's sheet for a fixture, with the page building a view model around itself and
 * handing it the load and member-tap work.
 */
using System;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPageReadOnly : ContentPage, IPage
    {
        private readonly TeamSheetPageViewModel _vm;

        public TeamSheetPageReadOnly(int fixtureId, int teamId)
        {
            InitializeComponent();
            if (Device.RuntimePlatform == "iOS")
            {
                NavigationPage.SetBackButtonTitle(this, "Back");
            }
            
            _vm = new TeamSheetPageViewModel(this, fixtureId, teamId, false);
            // Set before the view model becomes the binding context, so bindings read the value
            // from their first evaluation.
            _vm.HideIfDraftSubmission = true;
            BindingContext = _vm;
            Title = "Game Day Team";
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the sheet reloads when the user navigates back to this
            // page.
            _vm.Load();
        }

        private async void MemberList_OnItemTapped(object sender, EventArgs e)
        {
            // Gesture taps carry the member in Parameter and list taps carry it in Item; any other
            // event type is ignored, and a non-member item reaches MemberSelected as null.
            if (e is TappedEventArgs)
            {
                var item = ((TappedEventArgs)e).Parameter;
                await _vm.MemberSelected(item as TeamSheetMemberDto);
            }
            else if (e is ItemTappedEventArgs)
            {
                var item = ((ItemTappedEventArgs)e).Item;
                await _vm.MemberSelected(item as TeamSheetMemberDto);
            }
        }
    }
}
