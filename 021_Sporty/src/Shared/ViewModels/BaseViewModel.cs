/*
 * Shared base for view models that resolves dialog, navigation, page factory, message hub,
 * connectivity and logging services from the service locator and exposes loading and connection
 * state as bindable properties. AmIConnected is the one member that queries the connectivity
 * service and writes ConnectionStatus, IsOffline and HasPoorConnection. The other connection
 * members call it and then raise notifications for the combined IsOfflineOrHasPoorConnection flag.
 * Setters also raise their dependent computed properties so bindings stay in step.
 */
using System.Linq.Expressions;
using System.Windows.Input;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Humanizer;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Factories;
using Sporty.Shared.Pages;
using Sporty.Shared.Pages.Officials;
using Sporty.Shared.Services;
using Microsoft.Extensions.Logging;
using GarmeRen.Models;

namespace Sporty.Shared.ViewModels
{
    public class BaseViewModel : BindableModel
    {
        protected readonly IConnectivityService ConnectivityService;

        protected bool Disposed;

        private ConnectionStatus _connectionStatus;

        protected readonly ILogger<BasePageModel> Logger;
        private IDialogService _dialogService;

        protected IDialogService DialogService
        {
            get => _dialogService;
            set
            {
                if (Equals(_dialogService, value))
                    return;
                _dialogService = value;
                OnPropertyChanged();
            }
        }

        private INavigationService _navigationService;

        protected INavigationService NavigationService
        {
            get => _navigationService;
            set
            {
                if (Equals(_navigationService, value))
                    return;
                _navigationService = value;
                OnPropertyChanged();
            }
        }

        private IPageFactory _pageFactory;

        protected IPageFactory PageFactory
        {
            get => _pageFactory;
            set
            {
                if (Equals(_pageFactory, value))
                    return;
                _pageFactory = value;
                OnPropertyChanged();
            }
        }

        protected IMessageHub MessageHub;

        private bool _isOffline;
        private bool _isLoading;

        public bool IsNotLoading => !IsLoading;

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                if (_isLoading == value)
                    return;
                _isLoading = value;
                // IsNotLoading is computed, so it has to be raised here or bindings to it would
                // keep the old value.
                OnPropertyChanged(nameof(IsNotLoading));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Every service is resolved from the global locator, so the locator must be set up first;
        /// subclasses that take services through their constructors still run this.
        /// </summary>
        public BaseViewModel()
        {
            Logger = ServiceLocator.Current.GetInstance<ILogger<BasePageModel>>();
            MessageHub = ServiceLocator.Current.GetInstance<IMessageHub>();
            ConnectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
            DialogService = ServiceLocator.Current.GetInstance<IDialogService>();
            PageFactory = ServiceLocator.Current.GetInstance<IPageFactory>();
            NavigationService = ServiceLocator.Current.GetInstance<INavigationService>();
        }

        public ConnectionStatus ConnectionStatus
        {
            get => _connectionStatus;
            // Private so that only AmIConnected writes it. The event fires before the field is
            // updated, so handlers reading ConnectionStatus still see the old value;
            // PropertyChanged is raised on every set, even an unchanged one.
            private set
            {
                if (_connectionStatus != value)
                {
                    ConnectionStatusChanged?.Invoke(this, value);
                }

                _connectionStatus = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Checks in order: no network gives NoInternet, a poor connection gives PoorConnection,
        /// anything else gives Connected. When offline, HasPoorConnection keeps its earlier value,
        /// so callers should use the returned status or the combined flag.
        /// </summary>
        public async Task<ConnectionStatus> AmIConnected(bool forceReCheck = false)
        {
            if (forceReCheck)
                ConnectivityService.ClearPoorConnectionCacheDate();

            if (!ConnectivityService.IsConnected)
            {
                ConnectionStatus = ConnectionStatus.NoInternet;
                IsOffline = true;
                return ConnectionStatus.NoInternet;
            }

            IsOffline = false;

            if (await ConnectivityService.HasPoorConnectionAsync())
            {
                ConnectionStatus = ConnectionStatus.PoorConnection;
                HasPoorConnection = true;
                return ConnectionStatus.PoorConnection;
            }

            HasPoorConnection = false;
            ConnectionStatus = ConnectionStatus.Connected;
            return ConnectionStatus.Connected;
        }

        /// <summary>
        /// Raised only from the ConnectionStatus setter, and only when the value actually changes.
        /// </summary>
        protected event EventHandler<ConnectionStatus> ConnectionStatusChanged;


        /// <summary>
        /// Raises all three flags even when AmIConnected changed nothing, and returns true for
        /// either no network or a poor connection.
        /// </summary>
        public async Task<bool> IsOfflineOrHasPoorConnectionAsync(bool forceReCheck = false)
        {
            await AmIConnected(forceReCheck);
            OnPropertyChanged(nameof(IsOffline));
            OnPropertyChanged(nameof(HasPoorConnection));
            OnPropertyChanged(nameof(IsOfflineOrHasPoorConnection));
            return HasPoorConnection || IsOffline;
        }

        /// <summary>
        /// The toast appears only when fully offline; a poor connection still returns true but
        /// shows nothing, so callers must handle that case themselves.
        /// </summary>
        public async Task<bool> IsOfflineOrHasPoorConnectionWithMessage(
            string message = "You must be online to complete this action")
        {
            var isOfflineOrHasPoorConnection = await IsOfflineOrHasPoorConnectionAsync();
            if (IsOffline)
            {
                DialogService.Toast(message, true);
            }

            return isOfflineOrHasPoorConnection;
        }

        /// <summary>
        /// Pops back to GamesPage in the navigation stack; virtual so a model can change the
        /// destination.
        /// </summary>
        public virtual ICommand PopToOfficialsHomeCommand => new AsyncRelayCommand(async () =>
        {
            await NavigationService.PopToAsync<GamesPage>();
        });

        private bool _hasPoorConnection;
        public bool HasPoorConnection
        {
            get => _hasPoorConnection;
            set
            {
                if (_hasPoorConnection == value)
                    return;
                _hasPoorConnection = value;
                OnPropertyChanged(nameof(IsOfflineOrHasPoorConnection));
                OnPropertyChanged();
            }
        }

        public bool IsOffline
        {
            get => _isOffline;
            set
            {
                if (_isOffline == value)
                    return;
                _isOffline = value;
                OnPropertyChanged(nameof(IsOfflineOrHasPoorConnection));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Derived value; the IsOffline and HasPoorConnection setters raise it whenever either
        /// input changes.
        /// </summary>
        public bool IsOfflineOrHasPoorConnection => IsOffline || HasPoorConnection;

        /// <summary>
        /// Forces a fresh check and reports it: a toast when connected, otherwise an alert titled
        /// with the humanized status, so PoorConnection becomes "Poor connection".
        /// </summary>
        public virtual ICommand ForceConnectionCheckCommand => new AsyncRelayCommand(async () =>
        {
            // Guards against overlapping checks from repeated taps; the flag is always reset when
            // the check ends.
            if (ForceConnectionCheckInProgress)
                return;

            ForceConnectionCheckInProgress = true;

            try
            {
            var status = await AmIConnected(true);

            if (status == ConnectionStatus.Connected)
            {
                DialogService.Toast("Back online", false);
            }
            else
            {
                await DialogService.AlertAsync(ConnectionStatus.Humanize(), "Unable to connect. Please try again later.", "OK");
            }
            }
            finally
            {
            ForceConnectionCheckInProgress = false;
            }
        });

        private bool _forceConnectionCheckInProgress;

        public bool ForceConnectionCheckInProgress
        {
            get => _forceConnectionCheckInProgress;
            private set
            {
                if (_forceConnectionCheckInProgress == value)
                    return;
                _forceConnectionCheckInProgress = value;
                OnPropertyChanged();
            }
        }
    }
}
