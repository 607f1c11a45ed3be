/*
 * Photo card page model that adds a command opening a fixed offers web page in the system browser.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.ApplicationModel;

namespace Sporty.Shared.ViewModels.PhotoId
{
	public class ZenraRoPhotoCardPageModel : CustomOrgPhotoCardPageModelBase
	{
		public ICommand OpenUrlCommand => new AsyncRelayCommand(async () =>
		{
			await Browser.OpenAsync("https://www.club-offers.example/offers");
		});
	}
}
