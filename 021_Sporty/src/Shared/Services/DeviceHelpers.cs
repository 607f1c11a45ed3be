/*
 * Gives app code one interface for device type, main-thread dispatch, token refresh, account
 * deletion, retries and the system settings screen, mostly by forwarding to MAUI statics or
 * TokenHelper. The dispatch methods use the dispatcher of Application.Current, so they need a
 * running application. The async delayed call uses a one-shot dispatcher timer that is stopped
 * before the callback runs.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Sporty.Application.Interfaces;
using GarmeRen.Models;
using Sporty.Shared.Helpers;

namespace Sporty.Shared.Services;

public class DeviceHelpers : IDeviceHelpers
{
    public bool IsPhysical()
    {
        return DeviceInfo.DeviceType == DeviceType.Physical;
    }

    public void BeginInvokeOnMainThread(Action action)
    {
        var dispatcher = Microsoft.Maui.Controls.Application.Current.Dispatcher;
        dispatcher.Dispatch(() => action());
    }

    public async Task<RefreshTokenOutcome> RefreshTokenAsync()
    {
        return await TokenHelper.RefreshTokenAsync();
    }
    
    public void DeleteSportyAccount()
    {
        TokenHelper.DeleteSportyAccount();
    }

    
    public void DispatchDelayed(TimeSpan delay, Action callBack)
    {
        Microsoft.Maui.Controls.Application.Current!.Dispatcher.DispatchDelayed(delay, callBack);
    }

    public void DispatchDelayedAsync(TimeSpan delay, Func<Task> callBackAsync)
    {
        var timer = Microsoft.Maui.Controls.Application.Current!.Dispatcher.CreateTimer();
        timer.Interval = delay;
        timer.IsRepeating = false; // one‑shot
        // The handler is async void, so an exception leaving it would be rethrown on the
        // dispatcher and could end the app. The catch writes it to debug output instead.
        timer.Tick += async (s, e) =>
        {
            timer.Stop();
            try
            {
                await callBackAsync();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
        };
        timer.Start();
    }
    
    public void OnMainThread(Action action)
    {
        var dispatcher = Microsoft.Maui.Controls.Application.Current.Dispatcher;
        dispatcher.Dispatch(action);
    }

    public void OnMainThreadAsync(Func<Task> func)
    {
        var dispatcher = Microsoft.Maui.Controls.Application.Current.Dispatcher;
        // The task from DispatchAsync is not returned, so callers cannot await func or observe its
        // exceptions.
        dispatcher.DispatchAsync(func);
    }

    /// <summary>
    /// Calls func until one call finishes without throwing, at most maxTries times. Every failure
    /// is swallowed, so the method returns normally even when all attempts fail. With maxTries of
    /// zero or less, func is never called.
    /// </summary>
    public async Task TryAsync(Func<Task> func, int maxTries = 3)
    {
        var attempt = 0;
        while (attempt < maxTries)
        {
            try
            {
                await func();
                break; // success → exit loop
            }
            catch
            {
                attempt++;
            }
        }
    }

    public void ShowSettingsUI()
    {
        AppInfo.ShowSettingsUI();
    }

}
