using System.Threading.Tasks;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewScorePage : ContentPage, IPage
    {
        private readonly bool _removeLastPage;
        private bool _lastPageRemoved;

        /// <summary>
        /// removeLastPage is fixed for the page's lifetime.
        /// </summary>
        public ViewScorePage(int fixtureId, bool removeLastPage)
        {
            InitializeComponent();
            _removeLastPage = removeLastPage;

            BindingContext = new ViewScorePageViewModel(this, fixtureId);
        }
    
        /// <summary>
        /// OnAppearing runs on every appearance, so with the flag set the page beneath is removed
        /// only on the first appearance after the push, not each time this page reappears.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_removeLastPage && !_lastPageRemoved)
            {
                _lastPageRemoved = true;
                // short delay to ensure transition is completed
                await Task.Delay(1000);
                Helpers.PageHelper.RemovePageUnderCurrent();
            }
        }
    }
}
