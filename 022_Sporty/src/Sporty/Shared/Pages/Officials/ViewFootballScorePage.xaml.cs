using System.Threading.Tasks;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    /// <summary>
    /// This page displays the points of a fixture in a list.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewFootballScorePage : ContentPage, IPage
    {
        private bool _removeLastPage;

        public ViewFootballScorePage(int fixtureId, bool removeLastPage)
        {
            InitializeComponent();
            _removeLastPage = removeLastPage;

            BindingContext = new ViewScorePageViewModel(this, fixtureId);
        }

        /// <summary>
        /// async void override: exceptions after the await are not returned to a caller. The
        /// removal runs only on the first appearance of this page.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (_removeLastPage)
            {
                _removeLastPage = false;
                // Waits a second after appearing before removing the page beneath.
                await Task.Delay(1000);
                Helpers.PageHelper.RemovePageUnderCurrent();
            }
        }
    }
}
