using System.Threading.Tasks;
using Sporty.Api.Officials;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewScorePage : ContentPage, IPage
    {
        private ViewScorePageViewModel _vm;
        private readonly int _fixtureId;
        private readonly bool _removeLastPage;
        private bool _lastPageRemoved;

        public ViewScorePage(int fixtureId, bool removeLastPage)
        {
            InitializeComponent();
            _fixtureId = fixtureId;
            _removeLastPage = removeLastPage;
            // The view model receives this page and the fixture id.
            _vm = new ViewScorePageViewModel(this, fixtureId);
            BindingContext = _vm;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_removeLastPage && !_lastPageRemoved)
            {
                // The removal runs only after the delay, so the new page is already on top when
                // the page beneath it is dropped. It runs only on the first appearance, not on
                // returns to this page.
                _lastPageRemoved = true;
                await Task.Delay(1000);
                PageHelper.RemovePageUnderCurrent();
            }
        }
    }
}
