/*
 * Makes the page usable through IPage by forwarding its navigation, alert and action-sheet members
 * to the ContentPage's own members.
 */
using Autofac;
using Sporty.Api.Officials;
using GarmeRen.Officials;
using Sporty.Shared.Bindings;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
	public partial class ViewScorePage : ContentPage, IPage
	{
		/// <summary>
		/// Explicit implementation means these members are reachable only through an IPage
		/// reference.
		/// </summary>
		INavigation IPage.Navigation => this.Navigation;
		/// <summary>
		/// Returns the page's Task directly, so the caller decides whether to await.
		/// </summary>
		Task IPage.DisplayAlert(string title, string message, string cancel) => DisplayAlert(title, message, cancel);
		Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons) => DisplayActionSheet(title, cancel, destruction, buttons);
	}
}
