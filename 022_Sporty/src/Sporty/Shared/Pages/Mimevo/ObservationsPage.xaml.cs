/*
 * Code-behind for a content page whose layout comes from its compiled XAML markup.
 */
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObservationsPage : ContentPage
    {
        /// <summary>
        /// InitializeComponent builds the XAML-declared controls; without this call the page shows
        /// nothing.
        /// </summary>
        public ObservationsPage() => InitializeComponent();
    }
}
