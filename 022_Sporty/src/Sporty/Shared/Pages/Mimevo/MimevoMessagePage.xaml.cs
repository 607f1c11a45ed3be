/*
 * Code-behind for a XAML-compiled Xamarin.Forms page with no logic beyond loading its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MimevoMessagePage : ContentPage
    {
        public MimevoMessagePage()
        {
            // Must run before any XAML-named element is accessed.
            InitializeComponent();
        }
    }
}
