/*
 * Implements IPage explicitly by forwarding navigation, alerts and action sheets to the inherited
 * ContentPage members, so code holding only an IPage can drive this page.
 */
using System.Threading.Tasks;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Autofac;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewTouchScorePage : ContentPage, IPage
    {
        INavigation IPage.Navigation => Navigation;
        
        Task IPage.DisplayAlert(string title, string message, string cancel)
        {
            return DisplayAlert(title, message, cancel);
        }

        /// <summary>
        /// The returned task completes with the text of the button the user picked.
        /// </summary>
        Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons)
        {
            return DisplayActionSheet(title, cancel, destruction, buttons);
        }
    }
}
