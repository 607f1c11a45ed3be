using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PriteDexMessagePage : ContentPage
    {
        /// <summary>
        /// No BindingContext is set here; whoever creates the page must assign it.
        /// </summary>
        public PriteDexMessagePage()
        {
            InitializeComponent();
        }
    }
}
