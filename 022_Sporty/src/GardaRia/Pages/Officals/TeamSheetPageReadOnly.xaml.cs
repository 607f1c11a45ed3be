/*
 * Shows a fixture team's game-day sheet read-only: the constructor builds one view model and binds
 * it, each appearance reloads it, and member taps are passed to it.
 */
using System;
using GardaRia.Handlers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages.Officals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPageReadOnly : ContentPage, IPage
    {
        private readonly TeamSheetPageViewModel _vm;
        public TeamSheetPageReadOnly(int fixtureId, int teamId)
        {
            InitializeComponent();
            // On iOS, this sets the back-button label on pages pushed above this one.
            if (Device.RuntimePlatform == Device.iOS)
                NavigationPage.SetBackButtonTitle(this, "Back");
            _vm = new TeamSheetPageViewModel(this, fixtureId, teamId,false);
            BindingContext = _vm;
            Title = "Game Day Team";
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, not only the first, so returning to the page reloads
            // the data.
            _vm.Load();
        }

        /// <summary>
        /// Takes the member from a gesture's Parameter or a list's Item. A non-member value reaches
        /// MemberSelected as null, and other event types are ignored.
        /// </summary>
        private async void MemberList_OnItemTapped(object sender, EventArgs e)
        {
            if (e is TappedEventArgs te)
            {
                await _vm.MemberSelected(te.Parameter as Sporty.Shared.Dto.TeamSheetMemberDto);
            }
            else if (e is ItemTappedEventArgs ie)
            {
                await _vm.MemberSelected(ie.Item as Sporty.Shared.Dto.TeamSheetMemberDto);
            }
        }
    }
}
