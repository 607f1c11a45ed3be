/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TakePhotoView : ContentView
    {
        public TakePhotoView()
        {
            // Builds the XAML-declared children; elements named in XAML stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
