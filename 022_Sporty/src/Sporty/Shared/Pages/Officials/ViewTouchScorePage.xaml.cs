/*
 * Shows a fixture's touch score by binding to a ViewScorePageViewModel built from this page and
 * the fixture id. When removeLastPage is set, the page's first appearance removes the page beneath
 * it from navigation.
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
    public partial class ViewTouchScorePage : ContentPage, IPage
    {
        private readonly bool _removeLastPage;

        /// <summary>
        /// Set before the delay, so an appearance during that second cannot start a second removal.
        /// </summary>
        private bool _lastPageRemoved;

        public ViewTouchScorePage(int fixtureId, bool removeLastPage)
        {
            InitializeComponent();

            _removeLastPage = removeLastPage;

            BindingContext = new ViewScorePageViewModel(this, fixtureId);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_removeLastPage && !_lastPageRemoved)
            {
                _lastPageRemoved = true;

                // Runs on the first appearance only, removing the page beneath it
                // after a one-second wait.
                await Task.Delay(1000);

                PageHelper.RemovePageUnderCurrent();
            }
        }
    }
}
