/*
 * Code-behind for a content view built from compiled XAML, adding no logic.
 */
using Sporty.Shared.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Views.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SuccessPopup : ContentView
    {
        public SuccessPopup ()
		{
			// Builds the controls declared in the paired XAML.
			InitializeComponent ();
		}
	}
}
