using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;

namespace Sporty.Shared.ViewModels.PhotoId
{
	public class ZenraRoPhotoCardPageModel : CustomOrgPhotoCardPageModelBase
	{
		/// <summary>
		/// Opens the association's offers page in the system browser.
		/// </summary>
		public ICommand OpenUrlCommand => new AsyncCommand(async () =>
		{
			await Browser.OpenAsync("https://www.club-offers.example/offers");
		});
	}
}
