/*
 * A Xamarin.Forms page that builds its XAML content and exposes navigation and dialogs through
 * IPage, forwarding each member to the ContentPage base.
 */
using Newtonsoft.Json;
using Sporty.Api.General.Enums;
using Sporty.BusinessLogic;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Security;
using GardaRia.Helpers;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages.Officals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPageReadOnly : ContentPage, IPage
    {
        public TeamSheetPageReadOnly()
        {
            // Builds the controls declared in the XAML; named elements are usable only after this
            // call.
            InitializeComponent();
        }

        /// <summary>
        /// Explicit interface members are reachable only through an IPage reference.
        /// </summary>
        INavigation IPage.Navigation
        {
            get
            {
                return base.Navigation;
            }
        }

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
