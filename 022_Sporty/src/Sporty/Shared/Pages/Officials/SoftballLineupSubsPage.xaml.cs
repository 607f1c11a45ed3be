/*
 * Moves focus to one of the page's pickers whenever the bound view model reports a tap, so the
 * view model can trigger a pick without holding a reference to a control. The page subscribes to
 * the four tap events when it appears and unsubscribes when it disappears.
 */
using System;
using GarmeRen.EventsArgs;
using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SoftballLineupSubsPage : ContentPage
    {
        /// <summary>
        /// Yields null when BindingContext is not this model type, so the binding context must be
        /// set before the page appears.
        /// </summary>
        protected SoftballLineupSubsPageModel Vm => BindingContext as SoftballLineupSubsPageModel;
        
        public SoftballLineupSubsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Each appearance adds one handler and the matching disappearance removes it, so
            // handlers do not stack up across repeated visits.
            Vm.PositionTapped += VmOnPositionTapped;
            Vm.PlayerTapped += VmOnPlayerTapped;
            Vm.DrPlayerTapped += VmOnDrPlayerTapped;
            Vm.DrRunningForPlayerTapped += VmOnDrRunningForPlayerTapped;
        }

        private void VmOnDrRunningForPlayerTapped(object sender, EventArgs e)
        {
            DrRunningForPlayerPicker.Focus();
        }

        private void VmOnDrPlayerTapped(object sender, EventArgs e)
        {
            DrPlayerPicker.Focus();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            
            Vm.PositionTapped -= VmOnPositionTapped;
            Vm.PlayerTapped -= VmOnPlayerTapped;
            Vm.DrPlayerTapped -= VmOnDrPlayerTapped;
            Vm.DrRunningForPlayerTapped -= VmOnDrRunningForPlayerTapped;
        }

        private void VmOnPlayerTapped(object sender, EventArgs<SoftballLineupSubDto> e)
        {
            // The tapped sub record in the event is ignored; only the focus change matters here.
            PlayerPicker.Focus();     
        }

        private void VmOnPositionTapped(object sender, EventArgs<SoftballLineupSubDto> e)
        {
            FieldingPositionPicker.Focus();
        }
    }
}
