using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TakePhotoView : ContentView
    {
        public TakePhotoView()
        {
            // Needs MimevoDarkColour and FontAwesomeSolid in reachable resources, else this
            // throws.
            InitializeComponent();
        }
    }
}
