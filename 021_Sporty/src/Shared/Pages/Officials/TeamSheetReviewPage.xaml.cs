/*
 * Lets an official review a game-day team sheet by passing taps and swipe actions on member rows
 * to the bound page model, which records starting status or which member's position is being set.
 * The position picker then gets focus. The page listens to the model's MembersUpdated event only
 * while visible. On each update it forgets the last opened swipe item (except on iOS) and
 * re-measures the scroll view.
 */
using Sporty.Maui.Extensions;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Sporty.Shared.Dto;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials
{
    public partial class TeamSheetReviewPage : ContentPage
    {
        private SwipeItem? _lastOpenedContextMenuView;
        /// <summary>
        /// Cast with as, so this is null until a TeamSheetReviewPageModel is bound; handlers below
        /// dereference it without checks.
        /// </summary>
        private TeamSheetReviewPageModel Vm => BindingContext as TeamSheetReviewPageModel;

        public TeamSheetReviewPage()
        {
            InitializeComponent();

            Title = "Game Day Team";
            // On iOS the picker commits a selection only when the user finishes, not on every
            // scroll step.
            PositionPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);

            if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                Microsoft.Maui.Controls.NavigationPage.SetBackButtonTitle(this, "Back");
            }
        }

        private void OnMembersUpdated(object sender, EventArgs e)
        {
            ForceCloseTabs();
            // Re-measuring lets the scroll view resize to the changed member list.
            ScrollView.InvalidateMeasure();
        }

        private void ForceCloseTabs()
        {
            if (DeviceInfo.Platform == DevicePlatform.iOS) return;
            _lastOpenedContextMenuView = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Vm.MembersUpdated += OnMembersUpdated;

            // Copied once per appearance, so later title changes in the model show only when the
            // page appears again.
            PositionPicker.Title = Vm.PositionPickerTitle;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Vm.MembersUpdated -= OnMembersUpdated;
        }

        private void SetPosition_OnTapped(object sender, EventArgs e)
        {
            var member = ((TappedEventArgs)e).Parameter as TeamSheetMemberDto;
            Vm.SettingPositionFor(member);
            // The model learns which member is being edited before the picker gets focus.
            PositionPicker.FocusFix();
        }

        private void StartingTap_OnTapped(object sender, EventArgs e)
        {
            var member = ((TappedEventArgs)e).Parameter as TeamSheetMemberDto;
            Vm.UpdateIsStarting(member);
        }

        private void SwipeItemSetPosition_OnInvoked(object sender, EventArgs e)
        {
            var item = sender as SwipeItem;
            // CommandParameter is preferred; BindingContext is used when no parameter is set.
            var member = (item?.CommandParameter ?? item?.BindingContext) as TeamSheetMemberDto;
            Vm.SettingPositionFor(member);
            PositionPicker.FocusFix();
        }

        private void SwipeView_OnOpenRequested(object sender, OpenRequestedEventArgs e)
        {
            _lastOpenedContextMenuView = sender as SwipeItem;
        }

        private void SetPosition_Tapped(object sender, TappedEventArgs e)
        {
            var member = e.Parameter as TeamSheetMemberDto;
            Vm.SettingPositionFor(member);
            PositionPicker.FocusFix();
        }
    }
}
