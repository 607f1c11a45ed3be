/*
 * Code-behind for a page where officials set each team sheet member's position and starting
 * status. Taps on a member pass that member to the page model. For positions, the model first
 * records which member is being edited, then a shared picker is opened, and losing focus commits
 * the choice. The page remembers the last opened context menu and closes it when the model reports
 * member updates or a position is committed, except on iOS where closing is skipped. Handlers are
 * attached in OnAppearing and detached in OnDisappearing.
 */
using System;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;
using iOSSpecific = Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetReviewPage : ContentPage, IPage
    {	
        /// <summary>
        /// Only the most recently opened menu is kept, so any menu opened before it is not
        /// force-closed.
        /// </summary>
        private ContextMenu.BaseContextMenuView _lastOpenedContextMenuView;
        
        /// <summary>
        /// Returns null when BindingContext is any other type.
        /// </summary>
        private TeamSheetReviewPageModel Vm => BindingContext as TeamSheetReviewPageModel;
        
        public TeamSheetReviewPage()
        {
            InitializeComponent();

            Title = "Game Day Team";
            // On iOS the picker's selection updates only when the user finishes choosing, rather
            // than while scrolling.
            iOSSpecific.Picker.SetUpdateMode(PositionPicker.On<iOS>(), iOSSpecific.UpdateMode.WhenFinished);

            if (Device.RuntimePlatform == Device.iOS)
            {
                NavigationPage.SetBackButtonTitle(this, "Back");
            }
        }

        private void PositionPickerOnUnfocused(object sender, FocusEventArgs e)
        {
            Vm.SetPosition();
            ForceCloseTabs();
        }

        private void OnMembersUpdated(object sender, EventArgs e)
        {
            ForceCloseTabs();
        }

        private void ForceCloseTabs()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                return;
            }
            
            _lastOpenedContextMenuView?.ForceClose(true);
            // Cleared so a later update does not close the same menu again.
            _lastOpenedContextMenuView = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Vm.MembersUpdated += OnMembersUpdated;
            
            PositionPicker.Title = Vm.PositionPickerTitle;
            PositionPicker.Unfocused += PositionPickerOnUnfocused;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Vm.MembersUpdated -= OnMembersUpdated;
            
            PositionPicker.Unfocused -= PositionPickerOnUnfocused;
        }

        private void SetPosition_OnTapped(object sender, EventArgs e)
        {
            var member = ((TappedEventArgs)e).Parameter as TeamSheetMemberDto;
            
            Vm.SettingPositionFor(member);
            // Focus is queued on the main thread, so it runs after this tap handler returns and
            // the member has already been recorded.
            Device.BeginInvokeOnMainThread(() => { PositionPicker.Focus(); });
        }

        private void StartingTap_OnTapped(object sender, EventArgs e)
        {
            var member = ((TappedEventArgs)e).Parameter as TeamSheetMemberDto;
            
            Vm.UpdateIsStarting(member);
        }

        private void BaseContextMenuView_OnContextMenuOpened(ContextMenu.BaseContextMenuView obj)
        {
            _lastOpenedContextMenuView = obj;
        }
    }
}
