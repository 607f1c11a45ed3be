/*
 * Shows photo cards in a carousel that is held in landscape while the page is visible. On
 * appearing it subscribes to the view model's CardChanged event, forces landscape, waits 500 ms,
 * then replaces PhotoCards with a new collection holding the same items. On disappearing it
 * unsubscribes and forces portrait again. CardChanged moves the carousel, and carousel selections
 * write back to CurrentIndex.
 */
using CommonServiceLocator;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.PhotoId;
using Sporty.Shared.Models;
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.PhotoId
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZenraRoPhotoCardPage : ContentPage, IRotation
    {
        bool allowLandscape = false;
            
        /// <summary>
        /// Null when the binding context is not a ZenraRoPhotoCardPageModel, and every
        /// member below dereferences it unchecked.
        /// </summary>
        ZenraRoPhotoCardPageModel Vm => BindingContext as ZenraRoPhotoCardPageModel;

        /// <summary>
        /// Raises PropertyChanged only when the value actually changes.
        /// </summary>
        public bool AllowLandscape { get => allowLandscape; set { if (allowLandscape != value) {allowLandscape = value; OnPropertyChanged();}} }
        public bool ForceLandscape => Vm.ForceLandscape;

        private void VmOnCardChanged(object? sender, int e)
        {
            PhotoCardCarousel.Position = e;
        }

        public ZenraRoPhotoCardPage()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            Vm.CardChanged += VmOnCardChanged;

            ServiceLocator.Current.GetInstance<IOrientationHandler>().ForceLandscape();
            await Task.Delay(500);
            // Assigning a new ObservableCollection with the same cards gives bindings to
            // PhotoCards a new instance after the orientation change.
            Vm.PhotoCards = new ObservableCollection<PhotoCardCustomOrgModel>(Vm.PhotoCards);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Vm.CardChanged -= VmOnCardChanged;
            ServiceLocator.Current.GetInstance<IOrientationHandler>().ForcePortrait();
        }

        private void PhotoCardCarousel_OnPositionSelected(object sender, PositionChangedEventArgs e)
        {
            // Keeps CurrentIndex matched to the card the user selected; VmOnCardChanged handles
            // the opposite direction.
            Vm.CurrentIndex = e.CurrentPosition;
        }
    }
}
