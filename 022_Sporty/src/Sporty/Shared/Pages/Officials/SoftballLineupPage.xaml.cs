/*
 * Opens the player picker or the fielding-position picker when the view model raises the matching
 * tap event. Handlers attach on appearing and detach on disappearing, so the page reacts only
 * while it is visible.
 */
using System;
using GarmeRen.EventsArgs;
using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SoftballLineupPage
    {
        /// <summary>
        /// Null when BindingContext is not a SoftballLineupPageModel, and then the appearing and
        /// disappearing handlers would throw.
        /// </summary>
        protected SoftballLineupPageModel Vm => BindingContext as SoftballLineupPageModel;

        public SoftballLineupPage()
        {
            InitializeComponent();

            // On iOS, the selection is committed only when the user finishes with the picker, not
            // while scrolling.
            PlayerPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
            FieldingPositionPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Vm.PositionTapped += VmOnPositionTapped;
            Vm.PlayerTapped += VmOnPlayerTapped;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Removing the handlers added in OnAppearing keeps repeated appearances from stacking
            // duplicate subscriptions.
            Vm.PositionTapped -= VmOnPositionTapped;
            Vm.PlayerTapped -= VmOnPlayerTapped;
        }

        private void VmOnPlayerTapped(object sender, EventArgs<SoftballLineupDto> e)
        {
            // Focusing opens the picker; the tapped lineup entry in the event args is not used
            // here.
            PlayerPicker.Focus();
        }

        private void VmOnPositionTapped(object sender, EventArgs<SoftballLineupDto> e)
        {
            FieldingPositionPicker.Focus();
        }
    }
}
