/*
 * Code-behind for a XAML-defined page, compiled at build time, whose constructor only loads the
 * markup.
 */
using Sporty.Shared.Views;
using Sporty.Shared.Views.Fields;
using Sporty.Shared.Views.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;
// ReSharper disable Xaml.PossibleNullReferenceException

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VehicleImpoundPage : ContentPage
    {
        public VehicleImpoundPage()
        {
            // Builds the views declared in the paired XAML; fields for named elements stay null
            // until this call runs.
            InitializeComponent();
        }
    }
}
