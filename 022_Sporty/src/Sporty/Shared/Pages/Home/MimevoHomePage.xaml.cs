/*
 * Code-behind for a Xamarin.Forms page whose content is defined entirely in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Home
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MimevoHomePage : ContentPage
    {
        public MimevoHomePage()
        {
            // Builds the XAML-declared content; any code touching that content must run after
            // this.
            InitializeComponent();
        }
    }
}
