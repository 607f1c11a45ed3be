/*
 * Holds the API client, the user manager, the user read at construction, and the role. On each
 * appearance, and each time the connection comes back, it sends stored offline jobs on a
 * background task through the background job service. It then refreshes the queued job count on
 * the main thread. A running flag makes a second send from the same page model return while one is
 * in progress.
 */
using CommonServiceLocator;
using Sporty.Api.Mimevo;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Sporty.Shared.ViewModels.Mimevo
{
    /// <summary>
    /// Base for the Mimevo screens: keeps the signed-in user, the role the screen is used as, and
    /// the count of offline jobs waiting to be resent.
    /// </summary>
    public abstract class MimevoBasePageModel : BasePageModel
    {
        private MimevoRole _accessingAs;

        protected readonly IUserManager UserManager;
        private readonly IBackgroundJobService _backgroundJobService;
        private bool _showSuccessPopup;
        private bool _processJobsRunning;
        private int _queuedJobs;

        /// <summary>
        /// This constructor takes the client and user manager as arguments; the parameterless one
        /// resolves them and the job service from the service locator.
        /// </summary>
        public MimevoBasePageModel(IMimevoApiClient mimevoApiClient, IUserManager userManager)
        {
            UserManager = userManager;
            MimevoApiClient = mimevoApiClient;
            // The user is read once; later changes in the user manager are not reflected in
            // CurrentUser.
            CurrentUser = userManager.CurrentUser();
            CheckConnectionOnAppearing = true;
        }

        public MimevoBasePageModel()
        {
            UserManager = ServiceLocator.Current.GetInstance<IUserManager>();
            MimevoApiClient = ServiceLocator.Current.GetInstance<IMimevoApiClient>();
            _backgroundJobService = ServiceLocator.Current.GetInstance<IBackgroundJobService>();
            CurrentUser = UserManager.CurrentUser();
            CheckConnectionOnAppearing = true;
        }

        public MimevoRole AccessingAs
        {
            get => _accessingAs;
            set
            {
                if (_accessingAs == value) return;
                _accessingAs = value;
                OnPropertyChanged(nameof(AccessingAs));
            }
        }

        protected IMimevoApiClient MimevoApiClient { get; }

        public bool ShowSuccessPopup
        {
            get => _showSuccessPopup;
            set
            {
                if (_showSuccessPopup == value) return;
                _showSuccessPopup = value;
                OnPropertyChanged(nameof(ShowSuccessPopup));
            }
        }

        public UserLoginDetails CurrentUser { get; }

        protected async Task LogoutAsync()
        {
            await UserManager.LogoutAsync()
                .ConfigureAwait(false);

            await NavigationService.PopToRootAsync()
                .ConfigureAwait(false);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // The stored count is read before sending, so the badge shows pending jobs at once.
            QueuedJobs = _backgroundJobService.StoredJobCount();

            _ = Task.Run(async () =>
            {
                // When offline or on a poor connection, nothing is sent on appearing; reconnection
                // triggers a send through OnConnectionChanged.
                if (await IsOfflineOrHasPoorConnectionAsync(false)) return;

                try
                {
                    await ProcessJobsAsync()
                        .ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // dont break main thread
                }
            });
        }

        protected override void OnConnectionChanged(bool isConnected)
        {
            base.OnConnectionChanged(isConnected);

            if (isConnected)
            {
                _ = Task.Run(async () =>
                {
                    try
                    {
                        await ProcessJobsAsync()
                            .ConfigureAwait(false);
                    }
                    catch (Exception)
                    {
                        // dont break main thread
                    }
                });
            }
        }

        private async Task ProcessJobsAsync()
        {
            // A call made while a send is running returns at once.
            if (_processJobsRunning) return;

            _processJobsRunning = true;

            try
            {
                // Failures are logged and shown as a toast instead of thrown, so the callers'
                // catch blocks see only errors raised outside this try.
                await _backgroundJobService.ProcessInternetJobsAsync();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
                Device.BeginInvokeOnMainThread(() =>
                {
                    DialogService.Toast("There was a problem trying to send your offline jobs. Please check your internet connection and try again.", true);
                });
            }
            finally
            {
                // The flag is reset even after a failure, so a later call can try again.
                _processJobsRunning = false;
            }

            // The count is refreshed after success or failure. The explicit notifications cover
            // the case where the count is unchanged and the setter returns early.
            Device.BeginInvokeOnMainThread(() =>
            {
                QueuedJobs = _backgroundJobService.StoredJobCount();
                OnPropertyChanged(nameof(QueuedJobs));
                OnPropertyChanged(nameof(HasQueuedJobs));
                OnPropertyChanged(nameof(IsOnlineAndHasQueuedJobs));
            });
        }

        public int QueuedJobs
        {
            get => _queuedJobs;

            set
            {
                if (_queuedJobs == value) return;

                _queuedJobs = value;

                OnPropertyChanged(nameof(HasQueuedJobs));
                OnPropertyChanged(nameof(IsOnlineAndHasQueuedJobs));
                OnPropertyChanged(nameof(QueuedJobs));
            }
        }

        public bool HasQueuedJobs => QueuedJobs > 0;

        /// <summary>
        /// Also depends on the base class's connection state.
        /// </summary>
        public bool IsOnlineAndHasQueuedJobs => HasQueuedJobs && !IsOfflineOrHasPoorConnection;

        /// <summary>
        /// Manual retry: it checks the connection first and then runs the same guarded send.
        /// </summary>
        public System.Windows.Input.ICommand ProcessBackgroundJobsCommand =>
        new AsyncCommand(async () =>
        {
            if (await IsOfflineOrHasPoorConnectionAsync(false)) return;

            try
            {
                await ProcessJobsAsync()
                    .ConfigureAwait(false);
            }
            catch (Exception)
            {
                // dont break main thread
            }
        });
    }
}
