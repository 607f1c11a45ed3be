/*
 * Code-behind for a page that shows a team sheet for one fixture and team, and hands loading and
 * member actions to a view model built from those ids and an admin flag. Setting a position takes
 * two steps: a tap records the member and opens the picker, and the picker losing focus commits
 * the choice. The page keeps the most recently opened context menu so it can close it after a
 * position is set or the members update. On iOS that closing is skipped.
 */
using System;
using Sporty.Shared.Dto;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPage : ContentPage, IPage
    {
        private readonly TeamSheetPageViewModel _vm;

        public TeamSheetPage(int fixtureId, int teamId, bool isAdmin)
        {
            InitializeComponent();

            Title = "Game Day Team";

            // On iOS the picker updates its selection only when the user finishes choosing, so the
            // value read on unfocus is the final one.
            PositionPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);

            if (Device.RuntimePlatform == Device.iOS)
            {
                NavigationPage.SetBackButtonTitle(this, "Back");
            }

            _vm = new TeamSheetPageViewModel(this, fixtureId, teamId, isAdmin);

            BindingContext = _vm;

            _vm.MembersUpdated += OnMembersUpdated;

            // The title is read once here and is not bound, so later view model changes do not
            // reach it.
            PositionPicker.Title = _vm.PositionPickerTitle;
            PositionPicker.Unfocused += PositionPickerOnUnfocused;
        }

        private void PositionPickerOnUnfocused(object? sender, FocusEventArgs e)
        {
            _vm.SetPosition();

            ForceCloseTabs();
        }

        private void OnMembersUpdated(object? sender, EventArgs e)
        {
            ForceCloseTabs();
        }

        private ContextMenu.BaseContextMenuView? _lastOpenedContextMenuView;

        private void ForceCloseTabs()
        {
            // On iOS the stored menu is neither closed nor cleared.
            if (Device.RuntimePlatform == Device.iOS)
            {
                return;
            }

            _lastOpenedContextMenuView?.ForceClose(true);
            _lastOpenedContextMenuView = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, including returns from pages pushed on top.
            _vm.Load();
        }

        private void SetPosition_OnTapped(object? sender, EventArgs e)
        {
            var m = ((TappedEventArgs)e).Parameter as TeamSheetMemberDto;

            _vm.SettingPositionFor(m);

            // Queuing the focus call lets the picker open after this tap handler has returned.
            Device.BeginInvokeOnMainThread(() => { PositionPicker.Focus(); });
        }

        private void StartingTap_OnTapped(object? sender, EventArgs e)
        {
            var m = ((TappedEventArgs)e).Parameter as TeamSheetMemberDto;
            _vm.UpdateIsStarting(m);
        }

        private async void MemberList_OnItemTapped(object? sender, EventArgs e)
        {
            var m = ((TappedEventArgs)e).Parameter as TeamSheetMemberDto;
            await _vm.MemberSelected(m);
        }

        private void BaseContextMenuView_OnContextMenuOpened(ContextMenu.BaseContextMenuView obj)
        {
            // Only the latest menu is kept, and earlier ones are no longer tracked.
            _lastOpenedContextMenuView = obj;
        }
    }
}
