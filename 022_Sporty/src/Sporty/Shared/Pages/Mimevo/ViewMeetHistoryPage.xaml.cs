/*
 * Code-behind for a Xamarin.Forms page whose layout comes from compiled XAML, exposing its binding
 * context as a typed view model.
 */
using Sporty.Shared.ViewModels.Mimevo;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Mimevo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewMeetHistoryPage : ContentPage
    {
        /// <summary>
        /// Yields null when BindingContext is unset or of another type, so callers must check
        /// before use.
        /// </summary>
        private ViewMeetHistoryPageModel Vm => BindingContext as ViewMeetHistoryPageModel;

        public ViewMeetHistoryPage()
        {
            InitializeComponent();
        }
    }
}
