/*
 * A Xamarin.Forms page whose constructor only loads its build-time compiled XAML layout.
 */
using Sporty.Shared.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchResultsPage : ContentPage
    {
        public SearchResultsPage()
        {
            // Elements named in the XAML stay null until this call builds them.
            InitializeComponent();
        }
    }
}
