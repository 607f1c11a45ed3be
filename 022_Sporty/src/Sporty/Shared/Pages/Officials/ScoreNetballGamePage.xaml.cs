/*
 * Keeps the device screen awake while the scoring page is visible, and while it is visible reacts
 * to two view model events: it focuses the player picker on request and scrolls the points list to
 * its last item when points change. Both handlers are attached on appearing and detached on
 * disappearing, so the two must stay matched or handlers pile up across repeated visits.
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
    public partial class ScoreNetballGamePage : ContentPage
    {
        public ScoreNetballGamePage()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            DeviceDisplay.KeepScreenOn = true;
            if (BindingContext is ScoreNetballGamePageModel vm)
            {
                vm.PointsChanged += VmOnPointAdded;
                vm.ShowPlayerPicker += VmOnShowPlayerPicker;
            }
        }
        
        private void VmOnShowPlayerPicker(object sender, EventArgs e)
        {
            PlayerPicker.Focus();
        }

        private async void VmOnPointAdded(object sender, EventArgs e)
        {
            if (BindingContext is ScoreNetballGamePageModel)
            {
                // The scroll waits briefly and then runs through the main thread, where UI calls
                // must happen.
                await Task.Delay(10);
                Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        var animate = App.IsAndroid;
                        // This is the index of the last item; an empty source gives -1, and any
                        // exception the scroll throws is swallowed below.
                        var count = PointsList.ItemsSource.GetCount() - 1;
                        PointsList.ScrollTo(count, position: ScrollToPosition.End, animate: animate);
                    }
                    catch (Exception)
                    {
                        //ignore
                    }
                });
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // This undoes the wake lock set in OnAppearing.
            DeviceDisplay.KeepScreenOn = false;
            if (BindingContext is ScoreNetballGamePageModel vm)
            {
                vm.PointsChanged -= VmOnPointAdded;
                vm.ShowPlayerPicker -= VmOnShowPlayerPicker;
            }
        }
    }
}
