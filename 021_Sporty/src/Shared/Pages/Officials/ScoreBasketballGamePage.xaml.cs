/*
 * Code-behind for a basketball scoring page where the view model asks the user to pick a player.
 * On appearing, the page keeps the screen on and gives the model a ShowPicker callback. Each call
 * hands the model a fresh completion source, and the picker's selection completes it.
 */
using Sporty.Maui.Extensions;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Sporty.Shared.ViewModels.Officials;
using Picker = Microsoft.Maui.Controls.Picker;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreBasketballGamePage
{
	TaskCompletionSource<string?>? _playerPickedCompletionSource;
	
	public ScoreBasketballGamePage()
	{
		InitializeComponent();
		// On iOS, the selection is committed only when the user finishes with the picker, not
		// while the wheel scrolls.
		PlayerPicker.On<iOS>().SetUpdateMode(UpdateMode.WhenFinished);
		
	}

	ScoreBasketballGamePageModel Vm => (ScoreBasketballGamePageModel)BindingContext;
	
	protected override void OnAppearing()
	{
		base.OnAppearing();
		
		DeviceDisplay.KeepScreenOn = true;
		Vm.PointsChanged += _vm_PointsChanged;
		Vm.ShowPicker = ShowPicker;
		
	}

	void ShowPicker()
	{
		_playerPickedCompletionSource = new TaskCompletionSource<string?>();
		Vm.AddPointTask = _playerPickedCompletionSource;
		PlayerPicker.FocusFix();
	}
	
	async void _vm_PointsChanged(object? sender, EventArgs e)
	{
		await Task.Delay(500);
		Scrollie.InvalidateMeasure();
		await Scrollie.ScrollToAsync(PointsList, ScrollToPosition.End, animated: false);
	}
	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		DeviceDisplay.KeepScreenOn = false;
		Vm.PointsChanged -= _vm_PointsChanged;
	}

	void PlayerPicker_OnSelectedIndexChanged(object? sender, EventArgs e)
	{
		var selected = (sender as Picker)?.SelectedItem;
		
		// Expects ShowPicker to have created the source, and ignores any later selection change
		// once the result is set.
		if (_playerPickedCompletionSource!.Task.IsCompleted)
			return;
		
		_playerPickedCompletionSource.TrySetResult(selected?.ToString());
	}
}
