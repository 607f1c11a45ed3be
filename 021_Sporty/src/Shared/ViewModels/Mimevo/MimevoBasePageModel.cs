/*
 * Base for Mimevo page models: it supplies the user manager, the API client and the current user,
 * and it tracks the count of stored offline jobs while trying to send them. Sending runs in the
 * background when the page appears or when the connection returns, and also on
 * ProcessBackgroundJobsCommand. Every send goes through ProcessJobsAsync, which lets one run
 * proceed at a time and then refreshes QueuedJobs on the application dispatcher. Derived classes
 * that declare no base call use the parameterless constructor, which resolves its services through
 * the service locator.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Dispatching;
using Sporty.Api.Mimevo;
using GarmeRen.Mimevo;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Managers;
using Sporty.Shared.Services;

namespace Sporty.Shared.ViewModels.Mimevo;

/// <summary>
/// Shared base for Mimevo pages: current user, API client and sending of queued offline jobs.
/// </summary>
public abstract class MimevoBasePageModel : BasePageModel
{
    protected readonly IUserManager UserManager;
    private readonly IBackgroundJobService _backgroundJobService;
    private MimevoRole accessingAs;
    private bool showSuccessPopup;

    public MimevoRole AccessingAs
    {
        get => this.accessingAs;
        set
        {
            if (this.accessingAs == value) return;
            this.accessingAs = value;
            this.OnPropertyChanged(nameof(this.AccessingAs));
        }
    }

    public MimevoBasePageModel(
        IMimevoApiClient mimevoApiClient,
        IUserManager userManager)
    {
        this.UserManager = userManager;
        this.MimevoApiClient = mimevoApiClient;
        // CurrentUser is read once here and not refreshed afterwards.
        CurrentUser = userManager.CurrentUser();
        this.CheckConnectionOnAppearing = true;
    }

    public MimevoBasePageModel()
    {
        this.UserManager = CommonServiceLocator.ServiceLocator.Current.GetInstance<IUserManager>();
        this.MimevoApiClient = CommonServiceLocator.ServiceLocator.Current.GetInstance<IMimevoApiClient>();
        // Resolves the background job service that OnAppearing and ProcessJobsAsync use.
        this._backgroundJobService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IBackgroundJobService>();
        CurrentUser = UserManager.CurrentUser();
        this.CheckConnectionOnAppearing = true;
    }

    protected IMimevoApiClient MimevoApiClient { get; }

    public bool ShowSuccessPopup
    {
        get => showSuccessPopup;
        set
        {
            if (showSuccessPopup == value)
                return;
            showSuccessPopup = value;
            OnPropertyChanged(nameof(ShowSuccessPopup));
        }
    }

    public UserLoginDetails CurrentUser {get;}

    protected async Task LogoutAsync()
    {
        await UserManager.LogoutAsync();
        await NavigationService.PopToRootAsync();
    }

    public override void OnAppearing()
    {
        base.OnAppearing();
        // The count is read synchronously so the view shows queued jobs at once. Sending happens
        // off the UI thread and is skipped when the device is offline or on a poor connection.
        QueuedJobs = _backgroundJobService.StoredJobCount();
        _ = Task.Run(async () =>
        {
            if (await IsOfflineOrHasPoorConnectionAsync()) return;
            try
            {
                await this.ProcessJobsAsync();
            }
            catch (Exception)
            {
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
                    // The result of this check is discarded, so jobs are processed whatever it
                    // returns.
                    await IsOfflineOrHasPoorConnectionAsync(true);

                    await this.ProcessJobsAsync();
                }
                catch (Exception)
                {
                }
            });
        }
    }

    private async Task ProcessJobsAsync()
    {
        // Stops overlapping runs when appearing, reconnecting and the command start sends close
        // together.
        if (_processJobsRunning) return;
        _processJobsRunning = true;
        try
        {
            await _backgroundJobService.ProcessInternetJobsAsync();
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            // Background callers run on thread-pool threads, where there may be no dispatcher. The
            // method then returns here and skips both the toast and the job count refresh below,
            // though finally still clears the flag.
            var dispatcher = Microsoft.Maui.Dispatching.Dispatcher.GetForCurrentThread();
            if (dispatcher == null) return;
            dispatcher.Dispatch(() =>
            {
                this.DialogService.Toast(
                    "There was a problem trying to send your offline jobs. Please check your internet connection and try again.",
                    true);
            });
        }
        finally
        {
            _processJobsRunning = false;
        }

        // Runs on the application's dispatcher so bound properties change on the UI thread. The
        // three notifications are raised even when the count is unchanged, since
        // IsOnlineAndHasQueuedJobs also depends on connection state.
        Microsoft.Maui.Controls.Application.Current.Dispatcher.Dispatch(() =>
        {
            this.QueuedJobs = _backgroundJobService.StoredJobCount();
            OnPropertyChanged(nameof(QueuedJobs));
            OnPropertyChanged(nameof(HasQueuedJobs));
            OnPropertyChanged(nameof(IsOnlineAndHasQueuedJobs));

        });
    }

    private int queuedJobs;
    private bool _processJobsRunning;

    public int QueuedJobs
    {
        get => queuedJobs;
        set
        {
            if (queuedJobs == value) return;
            queuedJobs = value;
            OnPropertyChanged(nameof(HasQueuedJobs));
            OnPropertyChanged(nameof(IsOnlineAndHasQueuedJobs));
            OnPropertyChanged(nameof(QueuedJobs));
        }
    }

    public bool HasQueuedJobs => QueuedJobs > 0;

    /// <summary>
    /// True only when there is at least one queued job and a usable connection; for example, 2 jobs
    /// while offline gives false.
    /// </summary>
    public bool IsOnlineAndHasQueuedJobs => HasQueuedJobs && !IsOfflineOrHasPoorConnection;

    public ICommand ProcessBackgroundJobsCommand => new AsyncRelayCommand(async () =>
    {
        if (await IsOfflineOrHasPoorConnectionAsync()) return;
        try
        {
            await this.ProcessJobsAsync();
        }
        catch (Exception)
        {
        }
    });

    protected bool SetField<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        // Compares using the type's default equality comparer. It returns false and raises nothing
        // when the value is unchanged; otherwise it stores the value and notifies under the
        // calling property's name.
        if (EqualityComparer<T>.Default.Equals(field, value)) return false;
        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    /// <summary>
    /// Same as SetField, for callers that use the SetProperty name.
    /// </summary>
    protected bool SetProperty<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        => SetField(ref field, value, propertyName);
}
