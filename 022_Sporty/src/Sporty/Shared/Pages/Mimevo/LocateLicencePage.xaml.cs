/*
 * Code-behind for a XAML-compiled page; its constructor only builds the controls declared in the
 * markup.
 */
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocateLicencePage : ContentPage
    {
        public LocateLicencePage()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
