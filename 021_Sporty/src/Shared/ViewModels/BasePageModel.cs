/*
 * Adds page lifecycle handling on top of the shared view-model services. OnAppearing runs a
 * one-time OnInit hook, subscribes to connectivity changes and can start a background connection
 * check. OnDisappearing and the background and resume hub messages cancel or renew the token that
 * subclasses read through CancellationToken. The class also offers back and cancel navigation
 * commands, a camera permission check that can open device settings, and three wrappers that run
 * work, turn failures into toasts and clear IsLoading when the work ends.
 */
using System.Windows.Input;
using CommonServiceLocator;
using CommunityToolkit.Mvvm.Input;
using Flurl.Http;
using Microsoft.Extensions.Logging;
using Sporty.Application.Extensions;
using Sporty.Application.Interfaces;
using GarmeRen;
using GarmeRen.Abstractions;
using GarmeRen.Enums;
using GarmeRen.Extensions;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels;

public class BasePageModel : BaseViewModel
{
    /// <summary>
    /// Set after the first OnAppearing, so OnInit runs once per instance however often the page
    /// appears.
    /// </summary>
    private bool _hasInitRun;
    private readonly IMessageHub _messageHub;
    private readonly IPermissionService _permissions;
    private readonly IDeviceHelpers _deviceHelpers;
    protected readonly ILogger<BasePageModel> Logger;

    /// <summary>
    /// Reads the current source on each access; after OnDisappearing or OnEnteringBackground it
    /// returns a cancelled token until OnAppearing or OnResume swaps in a new source.
    /// </summary>
    protected CancellationToken CancellationToken => _cancellationTokenSource.Token;
    private CancellationTokenSource _cancellationTokenSource = new();

    private readonly IConnectivityService _connectivityService;

    public event EventHandler? Rebind;

    public void OnRebind()
    {
        Rebind?.Invoke(this, EventArgs.Empty);
    }


    public BasePageModel()
    {
        // Services come from the global service locator, so it must be configured before any page
        // model is built.
        _messageHub = ServiceLocator.Current.GetInstance<IMessageHub>();
        _permissions = ServiceLocator.Current.GetInstance<IPermissionService>();
        _deviceHelpers = ServiceLocator.Current.GetInstance<IDeviceHelpers>();


        _connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
        Logger = ServiceLocator.Current.GetInstance<ILogger<BasePageModel>>();


        _messageHub.Subscribe<object>(this, "DidEnterBackground", _ => OnEnteringBackground());
        _messageHub.Subscribe<object>(this, "OnResume", _ => OnResume());
        

        CurrentEnv = AppSettings.CurrentEnv();
    }

    /// <summary>
    /// Returns true only when camera permission is granted; on refusal it offers to open device
    /// settings and returns false whether or not the user goes there.
    /// </summary>
    protected async Task<bool> CameraAccessCheckAsync()
    {
        if (await _permissions.GetCameraPermissionAsync(
                "Access required to use this functionality. Please enable your camera permissions and try again."))
        {
            return true;
        }
        else
        {
            if (await DialogService.ConfirmAsync("Camera Access",
                    "Access required to use this functionality. Please enable your camera permissions and try again.",
                    "Show Settings", "OK"))
            {
                _deviceHelpers.ShowSettingsUI();
            }
        }

        return false;
    }

    private AvailableEnv _currentEnv;
    public AvailableEnv CurrentEnv
    {
        get => _currentEnv;
        set
        {
            if (_currentEnv == value)
                return;
            _currentEnv = value;
            OnPropertyChanged("IsNotProd");
            OnPropertyChanged();
        }
    }

    public virtual ICommand BackCommand =>
        new AsyncRelayCommand(async () => { await NavigationService.PopAsync(); });

    public ICommand BackNoPromptCommand =>
        new AsyncRelayCommand(async () => { await NavigationService.PopAsync(); });

    public ICommand CancelCommand =>
        new AsyncRelayCommand(async () =>
        {
            Logger.LogInformation("Cancel Command");
            try
            {
                await NavigationService.PopAsync();
                Logger.LogInformation("Cancel Command Done");
            }
            catch (Exception e)
            {
                Logger.LogInformation("Cancel Command Failed");
                Logger.LogError(e, e.Message);
            }
        });

    /// <summary>
    /// An async void wrapper returns to its caller at the first incomplete await, so the caller
    /// cannot wait for the work or its toast; use ErrorWrapperAsync when order matters.
    /// </summary>
    protected async void ErrorWrapper(Func<System.Threading.Tasks.Task> function)
    {
        try
        {
            await function();
        }
        catch (FlurlHttpException e)
        {
            // The server's response body is preferred as the message, with e.Message as the
            // fallback when the body is blank.
            var message = (await e.GetResponseStringAsync())?.CleanBson();
            
            Logger.LogError(e, message);
            if (message.IsNullOrWhiteSpace())
                message = e.Message;

            // Only a 400 response shows the body text to the user; any other HTTP status shows the
            // exception message, after the body has been logged.
            if (e.StatusCode == 400)
            {
                // user input error
                DialogService.Toast(message, true);
                return;;
            }
            DialogService.Toast(e.Message, true);
        }
        catch (Exception exception)
        {
            DialogService.Toast(exception.Message, true);
           
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// HTTP failures show the response body unless it is empty or starts with "Object", otherwise
    /// the exception message; any caught failure then awaits errorCallback, and IsLoading is
    /// cleared only after that callback ends. Exceptions thrown by errorCallback are not caught
    /// here.
    /// </summary>
    protected async Task ErrorWrapperAsync(Func<Task> function, Func<Task>? errorCallback = null)
    {
        try
        {
            await function();
        }
        catch (FlurlHttpException e)
        {
            var message = await e.GetResponseStringAsync();
            Logger.LogError(e, message);
            if (message.HasValue() && !message.StartsWith("Object"))
            {
                DialogService.Toast(message.RemoveStringQuotes(), true);
                
            }
            else
            {
                DialogService.Toast(e.Message, true);
            }

            if (errorCallback != null)
                await errorCallback();
        }
        catch (Exception exception)
        {
            DialogService.Toast(exception.Message, true);
            Logger.LogError(exception, exception.Message);
            if (errorCallback != null)
                await errorCallback();
        }
        finally
        {
            IsLoading = false;
        }
    }

    protected void ErrorWrapper(Action function)
    {
        try
        {
            function();
        }
        catch (Exception exception)
        {
            Logger.LogError(exception, exception.Message);
            DialogService.Toast(exception.Message, true);
        }
        finally
        {
            IsLoading = false;
        }
    }

    private bool _checkConnectionOnAppearing;

    public bool CheckConnectionOnAppearing
    {
        get => _checkConnectionOnAppearing;
        set
        {
            if (_checkConnectionOnAppearing == value)
                return;
            _checkConnectionOnAppearing = value;
            OnPropertyChanged();
        }
    }


    /// <summary>
    /// Calls must pair with OnDisappearing, since each call adds the connectivity handler again and
    /// replaces the token source.
    /// </summary>
    public virtual void OnAppearing()
    {
        _connectivityService.ConnectivityChanged += ConnectivityOnConnectivityChanged;

        _cancellationTokenSource = new CancellationTokenSource();
        if (!_hasInitRun)
        {
            OnInit();
            _hasInitRun = true;
        }

        if (CheckConnectionOnAppearing)
        {
            // The check runs on the thread pool and is not awaited, so the page shows before the
            // result arrives; failures are only logged.
            Task.Run(async () =>
            {
                try
                {
                    await IsOfflineOrHasPoorConnectionAsync();
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex, "Error checking connection");
                }
            }).Forget();
        }
        
        // Re-reads the environment on every appearance; IsNotProd is raised again even when the
        // value is unchanged.
        CurrentEnv = AppSettings.CurrentEnv();
        OnPropertyChanged("IsNotProd");
    }

    public bool IsNotProd => CurrentEnv != AvailableEnv.Prod;

    /// <summary>
    /// The event's boolean is ignored: the model re-checks through AmIConnected and passes the
    /// combined result, so OnConnectionChanged runs off the UI thread and gets false for a poor
    /// connection as well as for none.
    /// </summary>
    private void ConnectivityOnConnectivityChanged(object? sender, bool e)
    {
        Task.Run(async () =>
        {
            await IsOfflineOrHasPoorConnectionAsync();
            OnConnectionChanged(!IsOfflineOrHasPoorConnection);
        }).Forget();
    }


    protected virtual void OnConnectionChanged(bool isConnected)
    {
    }

    protected virtual void OnInit()
    {
    }


    public virtual void OnDisappearing()
    {
        _connectivityService.ConnectivityChanged -= ConnectivityOnConnectivityChanged;
        if (!_cancellationTokenSource.IsCancellationRequested)
            _cancellationTokenSource.Cancel();
    }

    public virtual void OnResume()
    {
        _cancellationTokenSource = new CancellationTokenSource();
    }

    public virtual void OnEnteringBackground()
    {
        if (!_cancellationTokenSource.IsCancellationRequested)
            _cancellationTokenSource.Cancel();
    }
}
