/*
 * Code-behind for a Xamarin.Forms page that adds no logic beyond loading its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InquiryPage : ContentPage
    {
        public InquiryPage()
        {
            // Builds the page from its markup; named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
