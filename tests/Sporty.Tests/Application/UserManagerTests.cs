/*
 * Checks that switching users through UserManager leaves exactly one active user in the shared
 * SQLite user store, and asks the device to refresh its token once. A stub device runs every
 * callback at once and counts the refresh calls.
 */
using Xunit;
using GarmeRen.Models;
using Sporty.Application.Interfaces;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Managers;

namespace Sporty.Tests.Application;

[Collection("Db")]
public class UserManagerTests
{
    public UserManagerTests() => TestDb.Init();

    /// <summary>
    /// Stub device: main-thread, delayed and retried callbacks run at once on the calling thread,
    /// with no delay.
    /// </summary>
    private class Device : IDeviceHelpers
    {
        public int Refreshes;
        public bool IsPhysical() => false;
        public void BeginInvokeOnMainThread(Action action) => action();
        public Task<RefreshTokenOutcome> RefreshTokenAsync() { Refreshes++; return Task.FromResult(new RefreshTokenOutcome()); }
        public void DeleteSportyAccount() { }
        public void OnMainThread(Action action) => action();
        public void OnMainThreadAsync(Func<Task> func) => func();
        public Task TryAsync(Func<Task> func, int maxTries = 3) => func();
        public void ShowSettingsUI() { }
        public void DispatchDelayed(TimeSpan delay, Action callBack) => callBack();
        public void DispatchDelayedAsync(TimeSpan delay, Func<Task> callBackAsync) => callBackAsync();
    }

    [Fact]
    public async Task Switching_users_makes_the_selected_user_the_only_logged_in_one()
    {
        var store = UserStore.Current;
        store.DeleteAll();
        store.AddRange([new UserLoginDetails { Username = "first", IsActive = true }, new UserLoginDetails { Username = "second" }]);
        var device = new Device();
        var manager = new UserManager(store, null, null, null, null, null, null, null, null, null, null, null, null, null, null, device, null);
        // The user stored with IsActive set is the one the manager reports before the switch.
        Assert.Equal("first", manager.CurrentUser().Username);

        await manager.SwitchUsersAsync(store.Query(x => x.Username == "second").Single());

        Assert.Equal("second", manager.CurrentUser().Username);
        Assert.Single(store.Query(x => x.IsActive));
        // One counted refresh shows that the switch asked for a new token exactly once.
        Assert.Equal(1, device.Refreshes);
    }
}
