/*
 * A Xamarin.Forms content page, compiled from its XAML at build time, that also implements IPage.
 */
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyFootballHomePage : ContentPage, IPage
    {
        public MyFootballHomePage()
        {
            // Builds the controls declared in the paired XAML, so it must run before they are
            // used.
            InitializeComponent();
        }
    }
}
