/*
 * Shows photo cards in a carousel whose position stays in step with the bound view model both
 * ways: card-change events from the view model move the carousel, and the user's selections update
 * its index. The page subscribes on appearing and unsubscribes on disappearing.
 */
using Sporty.Api.Officials.Models;
using Sporty.Shared.ViewModels.PhotoId;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PhotoId
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZalvoNexPhotoCardPage : ContentPage, Interfaces.IRotation
    {
        /// <summary>
        /// Is null if the binding context is another type, and every handler below would then
        /// throw.
        /// </summary>
        private ZalvoNexPhotoCardPageModel Vm => BindingContext as ZalvoNexPhotoCardPageModel;
        private bool cur;

        public bool AllowLandscape
        {
            get => cur;
            set
            {
                // Raises change notification only on an actual change.
                if (cur != value)
                {
                    cur = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stays true whatever AllowLandscape holds.
        /// </summary>
        public bool ForceLandscape => true;

        public ZalvoNexPhotoCardPage()
        {
            InitializeComponent();
        }

        private void VmOnCardChanged(object sender, int e)
        {
            PhotoCardCarousel.Position = e;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            Vm.CardChanged += VmOnCardChanged;

            await Task.Delay(500);
            // Wraps the same items in a new collection, so bindings on PhotoCards see a new
            // reference.
            Vm.PhotoCards = new System.Collections.ObjectModel.ObservableCollection<Models.PhotoCardCustomOrgModel>(Vm.PhotoCards);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Pairs with the subscription in OnAppearing, so a hidden page stops following card
            // changes.
            Vm.CardChanged -= VmOnCardChanged;
        }

        private void PhotoCardCarousel_OnPositionSelected(object sender,
            CarouselView.FormsPlugin.Abstractions.PositionSelectedEventArgs e)
        {
            Vm.CurrentIndex = e.NewValue;
        }
    }
}
