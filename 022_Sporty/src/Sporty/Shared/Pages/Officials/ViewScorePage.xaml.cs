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
        /// again each time this page reappears, not only after the first push.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_removeLastPage)
            {
                // short delay to ensure transition is completed
                await Task.Delay(1000);
                Helpers.PageHelper.RemovePageUnderCurrent();
            }
        }
    }
}
