/*
 * Makes this football scoring page usable through IPage by forwarding navigation, alerts and
 * action sheets to ContentPage through explicit interface members.
 */
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreFootballGamePage : ContentPage, IPage
    {
        INavigation IPage.Navigation => base.Navigation;

        Task IPage.DisplayAlert(string title, string message, string cancel)
        {
            return base.DisplayAlert(title, message, cancel);
        }

        /// <summary>
        /// The returned task completes with the text of the button the user picks.
        /// </summary>
        Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons)
        {
            return base.DisplayActionSheet(title, cancel, destruction, buttons);
        }
    }
}
