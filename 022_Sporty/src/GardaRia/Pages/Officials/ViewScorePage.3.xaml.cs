/*
 * Exposes this page through IPage, forwarding navigation and dialogs to the page's own
 * Xamarin.Forms members.
 */
using Sporty.Shared.Interfaces;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages.Officials

{
    public partial class ViewScorePage : ContentPage, IPage
    {
        INavigation IPage.Navigation { get { return Navigation; } }

        /// <summary>
        /// Explicit implementation means the unqualified call resolves to the inherited Page
        /// method, not back to this member.
        /// </summary>
        Task IPage.DisplayAlert(string title, string message, string cancel)
        {
            return DisplayAlert(title, message, cancel);
        }

        Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons)
        {
            return DisplayActionSheet(title, cancel, destruction, buttons);
        }
    }
}
