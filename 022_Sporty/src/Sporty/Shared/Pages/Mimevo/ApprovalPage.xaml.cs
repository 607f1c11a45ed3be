using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ApprovalPage : ContentPage
    {
        /// <summary>
        /// Logout button binds LogoutCommand, so the BindingContext must supply it.
        /// </summary>
        public ApprovalPage()
        {
            InitializeComponent();
        }
    }
}
