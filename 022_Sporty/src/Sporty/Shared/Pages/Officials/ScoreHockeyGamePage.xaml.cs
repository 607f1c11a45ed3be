/*
 * A hockey scoring page that drives its screen from a ScoreHockeyGamePageModel binding context. On
 * appearing it keeps the display awake, loads the team sheet and then subscribes to the model's
 * PointsChanged and ShowPlayerPicker events. On disappearing it undoes both. A points change
 * scrolls the points list to its end, and picking a goal scorer records a goal through the model.
 */
using System;
using System.Threading.Tasks;
using CarouselView.FormsPlugin.Abstractions;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ScoreHockeyGamePage : ContentPage
	{
		public ScoreHockeyGamePage ()
		{
			InitializeComponent ();
		}
        
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            
            DeviceDisplay.KeepScreenOn = true;

            object bindingContext = BindingContext;
            if (bindingContext is ScoreHockeyGamePageModel vm)
            {
                await vm.LoadTeamSheetFromWeb();
                
                // Handlers are attached only once the team sheet load has finished.
                vm.PointsChanged += VmOnPointAdded;
                vm.ShowPlayerPicker += VmOnShowPlayerPicker;
            }
        }

        private void VmOnShowPlayerPicker(object sender, EventArgs e)
        {
            GoalScorerPlayerPicker.Focus();
        }

        private async void VmOnPointAdded(object sender, EventArgs e)
        {
            if (BindingContext is ScoreHockeyGamePageModel model)
            {
                // Waits briefly, then runs the scroll on the main thread, where controls must be
                // touched.
                await Task.Delay(10);
                Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        // scroll to the last item in the list
                        var isAndroid = App.IsAndroid;
                        // Index of the last item; an empty list gives -1, and any exception from
                        // the scroll is caught and dropped.
                        var index = PointsList.ItemsSource.GetCount() - 1;
                        PointsList.ScrollTo(index, position: ScrollToPosition.End, animate: isAndroid);

                    }
                    catch (Exception)
                    {

                    }
                });
            }
        }

        
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            
            DeviceDisplay.KeepScreenOn = false;

            if (BindingContext is ScoreHockeyGamePageModel vm)
            {
                // Mirrors OnAppearing so that repeated appearances don't stack duplicate handlers.
                vm.PointsChanged -= VmOnPointAdded;
                vm.ShowPlayerPicker -= VmOnShowPlayerPicker;
            }
        }

        

        private void PlayerPicker_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is Picker picker)
            {
                if (picker.SelectedItem is Dal.PersistenceModels.Officials.TeamSheetMember player)
                {
                    if (BindingContext is ScoreHockeyGamePageModel vm)
                    {
                        vm.AddPoint(vm.SideBeingActioned, player.Position, Enums.GameEventType.HockeyGoal,
                            vm.Settings.CurrentPeriodNumber, true, player.MemberId);
                    }
                
                    // Clearing the selection lets the same player be chosen again; the resulting
                    // null selection fails the type check above and records nothing.
                    picker.SelectedItem = null;
                }
            }
        }


    }
}
