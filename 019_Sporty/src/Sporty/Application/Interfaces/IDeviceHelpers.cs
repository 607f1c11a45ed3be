/*
 * Device-level helpers: a physical-device check, main-thread and delayed dispatch, token refresh,
 * account deletion, the settings UI, and a retrying async runner that defaults to three tries.
 */
using GarmeRen.Models;

namespace Sporty.Application.Interfaces;

public interface IDeviceHelpers {
	bool IsPhysical();

	void BeginInvokeOnMainThread(Action action);
	Task<RefreshTokenOutcome> RefreshTokenAsync();
	void DeleteSportyAccount();
	void OnMainThread(Action action);
	/// <summary>
	/// Returns void rather than Task, so callers cannot await completion of the function they pass
	/// in.
	/// </summary>
	void OnMainThreadAsync(Func<Task> func);
	Task TryAsync(Func<Task> func, int maxTries = 3);
	void ShowSettingsUI();
	void DispatchDelayed(TimeSpan delay, Action callBack);
	void DispatchDelayedAsync(TimeSpan delay,Func<Task> callBackAsync);
}
