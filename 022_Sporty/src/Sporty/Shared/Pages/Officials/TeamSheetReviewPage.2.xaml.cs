/*
 * Lets code that holds only an IPage drive this page's navigation and dialogs, through explicit
 * implementations that hand each call to the inherited ContentPage member.
 */
using System.Threading.Tasks;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetReviewPage : ContentPage, IPage
    {
        /// <summary>
        /// Because the implementations are explicit, the base. calls reach the ContentPage members
        /// and never loop back into these interface members.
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
