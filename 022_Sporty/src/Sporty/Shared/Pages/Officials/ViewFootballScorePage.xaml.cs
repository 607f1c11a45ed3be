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
        private readonly bool _removeLastPage;

        public ViewFootballScorePage(int fixtureId, bool removeLastPage)
        {
            InitializeComponent();
            _removeLastPage = removeLastPage;

            BindingContext = new ViewScorePageViewModel(this, fixtureId);
        }

        /// <summary>
        /// async void override: exceptions after the await are not returned to a caller. The
        /// removal runs on every appearance, so returning to this page removes another page each
        /// time.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (_removeLastPage)
            {
                // Waits a second after appearing before removing the page beneath.
                await Task.Delay(1000);
                Helpers.PageHelper.RemovePageUnderCurrent();
            }
        }
    }
}
