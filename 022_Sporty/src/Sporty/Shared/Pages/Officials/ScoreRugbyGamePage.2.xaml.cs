/*
 * Exposes this rugby scoring page through the IPage interface by forwarding navigation and dialog
 * calls to the Xamarin.Forms ContentPage base members.
 */
using Mapster;
using Sporty.Shared.Constants;
using Sporty.Shared.Domainlogic;
using Sporty.Shared.Extensions;
using Sporty.Shared.Fields;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Strategies.Officials.Rugby;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    
    public partial class ScoreRugbyGamePage : ContentPage, IPage
    {
        /// <summary>
        /// An explicit implementation means callers only reach this through an IPage reference, and
        /// they get the page's own navigation stack.
        /// </summary>
        INavigation IPage.Navigation { get { return base.Navigation; } }

        #region Public Methods

        /// <summary>
        /// The returned task completes once the user dismisses the alert.
        /// </summary>
        Task IPage.DisplayAlert(string title, string message, string cancel)
        {
            return base.DisplayAlert(title, message, cancel);
        }

        /// <summary>
        /// The returned task yields the text of the button the user picked.
        /// </summary>
        Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons)
        {
            return base.DisplayActionSheet(title, cancel, destruction, buttons);
        }

        #endregion Public Methods
    }
}
