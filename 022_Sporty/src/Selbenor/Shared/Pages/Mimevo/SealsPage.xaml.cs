/*
 * Code-behind for a Xamarin.Forms content page whose layout is defined in compiled XAML.
 */
using GarmeRen.BatchApi.PriteDex;
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SealsPage : ContentPage
    {
        public SealsPage()
        {
            // Builds the XAML-defined layout, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
