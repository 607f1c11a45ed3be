/*
 * Keeps the device screen on for as long as a scoring page is visible.
 */
using Microsoft.Maui.Devices;

namespace Sporty.Shared.ViewModels.Officials
{
	public abstract class BaseScoreGamePageModel : BasePageModel
    {
		public override void OnAppearing()
		{
			base.OnAppearing();
			DeviceDisplay.KeepScreenOn = true;
		}

		public override void OnDisappearing()
		{
			base.OnDisappearing();
			DeviceDisplay.KeepScreenOn = false;
		}
	}

}
