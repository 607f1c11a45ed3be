/*
 * Shows fixtures in a carousel and keeps the carousel position in step with the view model's
 * selected fixture, in both directions: the view model's SelectedFixtureChanged event moves the
 * carousel, and carousel moves set SelectedFixture. On every appearance the page subscribes to the
 * "OnResume" message and to connectivity changes, then reloads local fixtures and refreshes the
 * selection; both subscriptions are dropped on disappearing. Only the first appearance also
 * refreshes the token when online and then either shows a data sync modal or waits a second before
 * loading.
 */
using System;
using System.Threading.Tasks;
using CarouselView.FormsPlugin.Abstractions;
using GarmeRen.Officials;
using GarmeRen.Tools;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials
{
    public partial class GamesPage : ContentPage, IPage
    {
        private readonly GamesPageModel _vm;
        /// <summary>
        /// Set only after the first AppearingWork finishes, so later appearances skip the token
        /// refresh and data sync.
        /// </summary>
        private bool _pageLoaded;

        public GamesPage()
        {
            InitializeComponent();

            NavigationPage.SetBackButtonTitle(this, "Back");
            StyleUtil.OfficialsNavStyle();

            _vm = new GamesPageModel(this);
            BindingContext = _vm;
            // Lets the view model move the carousel through SetPosition.
            _vm.SelectedFixtureChanged += VmOnSelectedFixtureChanged;
        }

        private void VmOnSelectedFixtureChanged(object o, SelectedFixtureChangedEventArgs e)
        {
            SetPosition(e.Index);
        }

        protected override void OnDisappearing()
        {

            base.OnDisappearing();
            // Pairs with the subscriptions in OnAppearing, so a hidden page does not refresh on
            // resume or on connectivity changes.
            MessagingCenter.Unsubscribe<object>(this, "OnResume");
            Connectivity.ConnectivityChanged -= ConnectivityOnConnectivityChanged;
        }

        private async void OnResumeCallback(object o)
        {
            await _vm.RefreshSelectedFixtureAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            MessagingCenter.Subscribe<object>(this, "OnResume", OnResumeCallback);
            Connectivity.ConnectivityChanged += ConnectivityOnConnectivityChanged;

            AppearingWork();
        }

        private async void ConnectivityOnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            var offline = await _vm.IsOfflineOrHasPoorConnectionAsync(true);
            // The results sync command runs on every connectivity change, online or not; only the
            // fixture refresh waits for a usable connection.
            _vm.SyncResultsCommand.Execute(this);
            if (!offline)
            {
                await _vm.RefreshSelectedFixtureAsync();
            }
        }

        private async void AppearingWork()
        {
            _vm.UpdateUiOfflineChecks();
            
            await _vm.LoadLocalDatabaseFixturesAsync();
            await _vm.RefreshSelectedFixtureAsync();

            // The local load and refresh above run on every appearance; the rest runs once.
            if (_pageLoaded)
                return;

            if (!await _vm.IsOfflineOrHasPoorConnectionAsync(false))
            {
                await TokenHelper.RefreshTokenAsync();
            }

            await PerformDatasync();

            _pageLoaded = true;
        }

        private async Task PerformDatasync()
        {
            
            if (!await _vm.IsOfflineOrHasPoorConnectionAsync(false) && _vm.RequiresDataSync)
            {
                var modal = new DataSyncPage();
                modal.SyncCompleted += async (sender, args) =>
                {
                    await _vm.Load();
                };
                await Navigation.PushModalAsync(modal);

                // The flag is cleared as soon as the modal is pushed; Load then runs from the
                // SyncCompleted handler.
                _vm.RequiresDataSync = false;
            }
            else
            {
                // Without a sync, a fixed one-second wait comes before Load.
                const int durationInMs = 1000;
                await Task.Delay(durationInMs);

                await _vm.Load();
            }
        }
        
        protected override bool OnBackButtonPressed()
        {
            // Back returns to the root page, and returning true stops the default back handling.
            Navigation.PopToRootAsync();
            return true;
        }

        private async void BtnScoreGame_OnClicked(object sender, EventArgs e)
        {
            await _vm.ScoreGame();
        }

        private async void BtnSelectTeam_OnClicked(object sender, EventArgs e)
        {
            await _vm.SelectTeam();
        }
        
        private void TapGestureRecognizer_SlideX(object sender, EventArgs e)
        {
            if (e is TappedEventArgs eventArgs == false)
                return;

            // A parameter other than "Left" or "Right" leaves newPos at 0, which jumps to the
            // first fixture. At position 0, "Left" gives -1, which the range check below rejects.
            var newPos = 0;
            if (eventArgs.Parameter.ToString() == "Left")
            {
                newPos = FixtureCarousel.Position - 1;
            }
            else if(eventArgs.Parameter.ToString()=="Right")
            {
                newPos = FixtureCarousel.Position + 1;
            }
            
            if(newPos >=0 && newPos<_vm.Fixtures.Count)
                SetPosition(newPos);
        }

        private object _positionLock = new object();

        private void SetPosition(int index)
        {
            // Any exception from setting Position or from UpdateHasMore is swallowed, leaving the
            // rest unchanged.
            lock (_positionLock)
            {
                try
                {
                    if (FixtureCarousel.ItemsSource.GetCount() == 0)
                        return;

                    FixtureCarousel.Position = index;
                    _vm.UpdateHasMore(index);
                }
                catch
                {
                    // Ignore errors when setting position
                }
            }
        }

        private async void Carousel_OnPositionSelected(object sender, PositionSelectedEventArgs e)
        {
            if (_vm.Fixtures == null)
                return;

            // With an empty but non-null list, this block is skipped and a refresh still runs when
            // NewValue is at least 0.
            if (_vm.Fixtures?.Count > 0)
            {
                var fixture = _vm.Fixtures[e.NewValue];

                // Selecting the fixture that is already selected returns early, so it triggers no
                // refresh.
                var newFixture = fixture.Id != _vm.SelectedFixture?.Id;

                if (!newFixture)
                    return;

                _vm.SelectedFixture = fixture;
                _vm.UpdateHasMore(e.NewValue);
            }

            // Refresh Selected Fixture
            if (e.NewValue >= 0)
                await _vm.RefreshSelectedFixtureAsync();
        }
    }
}
