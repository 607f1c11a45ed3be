/*
 * Shows a fixture's innings score through a view model bound as the page's data; when asked, the
 * page's first appearance also removes the page beneath it from the navigation stack after a
 * one-second delay.
 */
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewScoreInningsPage : ContentPage, IPage
    {
        private ViewScorePageViewModel _vm;
        private int _fixtureId;
        private bool _removeLastPage;

        public ViewScoreInningsPage(int fixtureId, bool removeLastPage)
        {
            InitializeComponent();
            _fixtureId = fixtureId;
            _removeLastPage = removeLastPage;
            _vm = new ViewScorePageViewModel(this, fixtureId);
            BindingContext = _vm;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (_removeLastPage)
            {
                // The flag is cleared before awaiting, so a later reappearance of this page does
                // not remove another page.
                _removeLastPage = false;
                await Task.Delay(1000);
                PageHelper.RemovePageUnderCurrent();
            }
        }
    }
}
