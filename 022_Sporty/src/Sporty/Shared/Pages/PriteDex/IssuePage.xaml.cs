/*
 * Xamarin.Forms page with no code-behind logic; its compiled XAML builds all content.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Sporty.Shared.Pages.PriteDex{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IssuePage : ContentPage{
        public IssuePage(){
            // Builds the XAML-declared elements; controls are unavailable until this call runs.
            this.InitializeComponent();
        }
    }
}
