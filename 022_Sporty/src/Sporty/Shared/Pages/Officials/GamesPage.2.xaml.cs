/*
 * Code-behind for a Xamarin.Forms page that serves as an IPage, passing navigation, alerts and
 * action sheets to the built-in ContentPage members.
 */
using Sporty.Shared.Common;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Resx;
using Sporty.Shared.ViewModels.Officials;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GamesPage : ContentPage, IPage
	{
		INavigation IPage.Navigation => Navigation;

		public GamesPage ()
		{
			InitializeComponent ();
		}

        /// <summary>
        /// Explicit interface members can't be called by simple name, so this resolves to
        /// Page.DisplayAlert and does not recurse.
        /// </summary>
        Task IPage.DisplayAlert(string title, string message, string cancel) => DisplayAlert(title, message, cancel);

        Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons) => base.DisplayActionSheet(title, cancel, destruction, buttons);
    }
}
