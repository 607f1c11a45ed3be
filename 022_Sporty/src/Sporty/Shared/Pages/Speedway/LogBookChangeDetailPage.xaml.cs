/*
 * Code-behind for a Xamarin.Forms page whose whole layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Speedway
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogBookChangeDetailPage : ContentPage
    {
        public LogBookChangeDetailPage()
        {
            // Builds the XAML-defined elements; named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
