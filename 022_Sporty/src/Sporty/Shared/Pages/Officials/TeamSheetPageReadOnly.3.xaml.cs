/*
 * Read-only Xamarin.Forms page that binds its XAML to a member team sheet view model and serves
 * IPage callers by forwarding navigation and dialogs to its ContentPage base.
 */
using System.Threading.Tasks;
using Sporty.Shared.Domain.ViewModels.Officials;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TeamSheetPageReadOnly : ContentPage, IPage
	{
		public TeamSheetPageReadOnly(MemberTeamSheetViewModel memberTeamSheetViewModel)
		{
			InitializeComponent();
			BindingContext = memberTeamSheetViewModel;
		}

		/// <summary>
		/// These explicit implementations are reachable only through an IPage reference, and each
		/// forwards unchanged to the matching base-page member.
		/// </summary>
		INavigation IPage.Navigation => base.Navigation;

		Task IPage.DisplayAlert(string title, string message, string cancel)
		{
			return base.DisplayAlert(title, message, cancel);
		}

		Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons)
		{
			return base.DisplayActionSheet(title, cancel, destruction, buttons);
		}
	}
}
