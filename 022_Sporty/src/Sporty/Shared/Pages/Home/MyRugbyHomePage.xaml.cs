/*
 * Xamarin.Forms content page that also implements IPage; its layout comes entirely from the
 * compiled XAML.
 */
using Sporty.Shared.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyRugbyHomePage : ContentPage, IPage
    {
        public MyRugbyHomePage()
        {
            // Builds the XAML-declared controls; without this call the page would have no content.
            InitializeComponent();
        }
    }
}
