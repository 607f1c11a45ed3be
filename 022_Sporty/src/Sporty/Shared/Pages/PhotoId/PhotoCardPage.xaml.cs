/*
 * Shows a set of photo cards in a carousel, with the screen forced to landscape while the page is
 * visible and returned to portrait when it leaves. The page model built from the cards holds the
 * current index. The carousel's selected position is written into that index, and the model's
 * CardChanged event moves the carousel back, so the two stay in step both ways. A tap opens an
 * action sheet to go home, start a new search, or delete the current card.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Acr.UserDialogs;
using CommonServiceLocator;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Factories;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Main;
using Sporty.Shared.ViewModels.PhotoId;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Sporty.Shared.Pages.PhotoId
{
    public partial class PhotoCardPage : IPage, IRotation
    {
        /// <summary>
        /// Built once in the constructor and shared by the lifecycle handlers, the carousel handler
        /// and the action sheet callbacks.
        /// </summary>
        private readonly PhotoCardPageModel _vm;
        private readonly IPageFactory _pageFactory;
        private readonly Services.INavigationService _navigationService;
        
        public PhotoCardPage(PhotoCard[] photoCards)
        {
            InitializeComponent();
            
            NavigationPage.SetHasNavigationBar(this, false);

            _pageFactory = ServiceLocator.Current.GetInstance<IPageFactory>();
            _navigationService = ServiceLocator.Current.GetInstance<Services.INavigationService>();

            _vm = new PhotoCardPageModel(photoCards);
            BindingContext = _vm;
        }

        private void VmOnCardChanged(object sender, int e)
        {
            PhotoCardCarousel.Position = e;
        }
        
        private bool _allowLandscape;
        public bool AllowLandscape
        {
            get => _allowLandscape;
            set
            {
                // Returning early on an unchanged value keeps PropertyChanged from firing when
                // nothing changed.
                if (_allowLandscape == value)
                    return;

                _allowLandscape = value;
                OnPropertyChanged(nameof(AllowLandscape));
            }
        }

        public bool ForceLandscape => true;

        protected override async void OnAppearing()
        {
            // Subscribed here and removed in OnDisappearing, so repeated appearances never stack
            // handlers.
            _vm.CardChanged += VmOnCardChanged;
            DependencyService.Get<IOrientationHandler>().ForceLandscape();

            await Task.Delay(500);
            // After a 500 ms wait, a new collection with the same items is assigned, so bindings
            // to PhotoCards get a fresh instance once the landscape switch has begun.
            _vm.PhotoCards = new ObservableCollection<PhotoCardModel>(_vm.PhotoCards);
        }

        protected override void OnDisappearing()
        {
            _vm.CardChanged -= VmOnCardChanged;
            DependencyService.Get<IOrientationHandler>().ForcePortrait();
        }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            var actionConfig = new ActionSheetConfig();
            actionConfig.Options.Add(new ActionSheetOption("Go to home screen",
                () =>
                {
                    Navigation.PopAsync();
                }));
            actionConfig.Options.Add(new ActionSheetOption("Add another PhotoCard",
                async () =>
                {
                    var sport = new PhotoId.Search();
                    // Pushing first means RemovePageUnderCurrent targets the page beneath the new
                    // search page.
                    await _navigationService.PushAsync(sport, false, true);
                    _navigationService.RemovePageUnderCurrent();
                }));
            actionConfig.Options.Add(new ActionSheetOption("Clear",
                async () =>
                {
                    await _vm.DeleteCurrentCardAsync();
                }));
            
            UserDialogs.Instance.ActionSheet(actionConfig);
        }

        private void PhotoCardCarousel_OnPositionSelected(object sender, CarouselView.FormsPlugin.Abstractions.PositionSelectedEventArgs e)
        {
            // Feeds the user's swipe into the model; CardChanged carries the model's own position
            // changes back to the carousel.
            _vm.CurrentIndex = e.NewValue;
        }

        /// <summary>
        /// These explicit IPage members only forward to the base page implementations.
        /// </summary>
        INavigation IPage.Navigation => base.Navigation;

        Task IPage.DisplayAlert(string title, string message, string cancel)
        {
            return base.DisplayAlert(title, message, cancel);
        }

        Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons)
        {
            return base.DisplayActionSheet(title, cancel, destruction, buttons);
        }
    }
}
