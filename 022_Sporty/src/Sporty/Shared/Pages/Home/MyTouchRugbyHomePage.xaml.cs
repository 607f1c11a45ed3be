/*
 * A Xamarin.Forms page whose layout comes from compiled XAML and which offers its navigation and
 * dialogs through IPage.
 */
using Sporty.Shared.Interfaces;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyTouchRugbyHomePage : ContentPage, IPage
    {
        public MyTouchRugbyHomePage ()
		{
			InitializeComponent ();

        }

        /// <summary>
        /// These explicit implementations forward to the inherited page members, so code holding
        /// only an IPage can navigate and show alerts or action sheets.
        /// </summary>
        INavigation IPage.Navigation => Navigation;
        Task IPage.DisplayAlert(string title, string message, string cancel) => DisplayAlert(title, message, cancel);
        Task<string> IPage.DisplayActionSheet(string title, string cancel, string destruction, string[] buttons) => DisplayActionSheet(title, cancel, destruction, buttons);


    }
}
