/*
 * Code-behind for a page that keeps a carousel and its view model in step: the view model's
 * CardChanged event sets the carousel position, and a carousel selection writes the view model's
 * CurrentIndex. The event handler is attached only between appearing and disappearing, and Vm is
 * null when the binding context is another type.
 */
using System;
using CarouselView.FormsPlugin.Abstractions;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.PhotoId;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PhotoId
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZenraRoPhotoCardPage : IRotation
    {
        bool _allowLandscape;

        public ZenraRoPhotoCardPage()
        {
            InitializeComponent();
        }

        ZenraRoPhotoCardPageModel Vm => BindingContext as ZenraRoPhotoCardPageModel;
    
        public bool AllowLandscape
        {
            get => _allowLandscape;
            set
            {
                // Returning early on an equal value means PropertyChanged is raised only on a real
                // change.
                if (_allowLandscape == value)
                {
                    return;
                }
                _allowLandscape = value;
                OnPropertyChanged(nameof(AllowLandscape));
            }
        }

        public bool ForceLandscape { get; } = true;
        
        void VmOnCardChanged(object sender, int e)
        {
            PhotoCardCarousel.Position = e;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Paired with the removal in OnDisappearing, so the handler does not outlive the
            // page's visible time.
            Vm.CardChanged += VmOnCardChanged;

            // Because the method is async void, OnAppearing returns before this runs; half a
            // second later PhotoCards is set to a new collection holding the same items.
            await System.Threading.Tasks.Task.Delay(500);
            Vm.PhotoCards = new System.Collections.ObjectModel.ObservableCollection<Models.PhotoCardCustomOrgModel>(Vm.PhotoCards);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Vm.CardChanged -= VmOnCardChanged;
        }
        private void PhotoCardCarousel_OnPositionSelected(object sender, PositionSelectedEventArgs e)
        {
            // NewValue is the newly selected carousel position.
            Vm.CurrentIndex = e.NewValue;
        }
    }
}
