/*
 * Runs the officials' fixtures screen, a carousel of fixtures driven by a shared GamesPageModel.
 * On appearing it subscribes to "OnResume" hub messages, the view model's scroll events and
 * connectivity changes, then runs the load sequence. On disappearing it removes all three
 * subscriptions. The load sequence starts a result sync, loads fixtures, refreshes the token and
 * chat teams only when the connection is good, and refreshes the selected fixture. Scroll events
 * from the view model move the carousel and swap colour resources, and carousel swipes push the
 * selection back to the view model.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Xaml;
using GarmeRen.Abstractions;
using Sporty.Maui.Models;
using Sporty.Shared.Helpers;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Sporty.Shared.ViewModels.Officials;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GamesPage : ContentPage
    {
        /// <summary>
        /// Created once in the constructor and set as the binding context, so the XAML bindings and
        /// this code-behind share one view model instance.
        /// </summary>
        readonly GamesPageModel _vm;
        private readonly IMessageHub _messageHub;
        private readonly ILogger<GamesPage> _logger;
        private readonly IConnectivityService _connectivityService;

        public GamesPage()
        {
            InitializeComponent();
            NavigationPage.SetBackButtonTitle(this, "Back");
            StyleUtil.OfficialsNavStyle();
            _vm = new GamesPageModel();
            BindingContext = _vm;
            // Services come from the global service locator, so it must be configured before this
            // page is constructed.
            _messageHub = CommonServiceLocator.ServiceLocator.Current.GetInstance<IMessageHub>();
            _logger = CommonServiceLocator.ServiceLocator.Current.GetInstance<ILogger<GamesPage>>();
            _connectivityService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IConnectivityService>();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Pairs with the subscriptions in OnAppearing; C# events accept duplicate handlers, so
            // leaving them attached would make each later appearance add another scroll and
            // connectivity handler.
            _messageHub.UnSubscribe<object>(this, "OnResume");
            _vm.ScrollChangedEvent -= VmOnScrollChanged;
            _connectivityService.ConnectivityChanged -= ConnectivityOnConnectivityChanged;
        }

        void OnResumeCallback(object o)
        {
            AppearingWork();
        }
        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // While the page is visible, an "OnResume" message reruns the same load sequence as
            // appearing.
            _messageHub.Subscribe<object>(this, "OnResume", OnResumeCallback);

            _vm.ScrollChangedEvent += VmOnScrollChanged;
            
            _connectivityService.ConnectivityChanged += ConnectivityOnConnectivityChanged;
            
            
            AppearingWork();
        }

        /// <summary>
        /// The connection check runs before the sync command, the sync runs whatever the result,
        /// and the selected fixture is refreshed only when the connection is neither offline nor
        /// poor.
        /// </summary>
        public async void ConnectivityOnConnectivityChanged(object? sender, bool e)
        {
            var hasPoorConn = await _vm.IsOfflineOrHasPoorConnectionAsync(true);

            _vm.SyncResultsCommand.Execute(this);
            if (!hasPoorConn)
            {
                await _vm.RefreshSelectedFixtureAsync();
            }
        }
        
        async void AppearingWork()
        {
            // ICommand.Execute returns void, so the sync is started but not awaited, and it sits
            // outside the try block.
            _vm.SyncResultsCommand.Execute(null);
            try
            {
                // IsLoading is cleared on success and in the catch, so the loading state does not
                // stay set when any step throws.
                _vm.IsLoading=true;
                await _vm.RefreshBasicFixturesListAsync();
                await _vm.LoadFixturesClosestToDateAsync();

                // The token refresh and chat team refresh are skipped when the connection is
                // offline or poor; the fixture refresh below still runs.
                if (!await _vm.IsOfflineOrHasPoorConnectionAsync(false))
                {
                    await TokenHelper.RefreshTokenAsync();
                    await _vm.RefreshChatTeamsAsync();
                }

                if (_vm.SelectedFixture != null)
                {
                    await _vm.RefreshSelectedFixtureAsync();
                }
                
                _vm.IsLoading=false;
                await _vm.LoadComplete();
            }
            catch (Exception e)
            {
                _logger.LogError(e, e.Message);
                _vm.IsLoading = false;
            }
        }

        /// <summary>
        /// Returning true consumes the hardware back press, and the whole navigation stack is
        /// popped to the root without being awaited.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Navigation.PopToRootAsync();
            return true;
        }

        /// <summary>
        /// Handlers are async void and have no awaiting caller, so failures from the view model are
        /// caught and logged here.
        /// </summary>
        async void BtnScoreGame_OnClicked(object? sender, EventArgs e)
        {
            try
            {
                await _vm.ScoreGame();
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, exception.Message);
            }
            
            
        }
        
        async void BtnSelectTeam_OnClicked(object? sender, EventArgs e)
        {
            try
            {
                await _vm.SelectTeam();
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, exception.Message);
            }
        }
        
        void VmOnScrollChanged(object? sender, ScrollChangeEvent e)
        {
            // A group index of -1 means the carousel is scrolled by plain item index, without
            // grouping.
            FixtureCarousel.ScrollTo(e.Index, -1, ScrollToPosition.MakeVisible, e.AnimateScroll);
            // The logged-in user's view gets a dark background, light text and white team names;
            // any other view gets light background, dark text and black names.
            if (e.ShowLoggedInUserView)
            {
                Resources["BackgroundColor"] = Resources["Dark"] as Color;
                Resources["TextColor"] = Resources["Light"] as Color;
                Resources["TeamNameColor"] = Microsoft.Maui.Graphics.Colors.White;
            }
            else
            {
                Resources["BackgroundColor"] = Resources["Light"] as Color;
                Resources["TextColor"] = Resources["Dark"] as Color;
                Resources["TeamNameColor"] = Microsoft.Maui.Graphics.Colors.Black;
            }
        }

        void FixtureCarousel_OnPositionChanged(object? sender, PositionChangedEventArgs e)
        {
            // Only differing positions are pushed, so a carousel move caused by ScrollTo on the
            // already selected fixture does not select it again.
            if (e.CurrentPosition != _vm.GetFixtureIndex(_vm.SelectedFixture))
            {
                _vm.SetSelectedFixtureByIndex(e.CurrentPosition, true);
            }
        }
    }
}
