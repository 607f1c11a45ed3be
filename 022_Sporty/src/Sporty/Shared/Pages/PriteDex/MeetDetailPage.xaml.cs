/*
 * Code-behind for a XAML page whose constructor only builds the controls declared in its markup.
 */
using GarmeRen.PriteDex;
using Sporty.Shared.ViewModels.PriteDex.MeetPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.PriteDex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MeetDetailPage : ContentPage
    {
        public MeetDetailPage()
        {
            // Generated from the XAML; named controls stay null until this runs.
            InitializeComponent();
        }
    }
}
