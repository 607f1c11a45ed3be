/*
 * Builds a page from its XAML, then binds it to a view model resolved from the service locator.
 */
using CommonServiceLocator;
using Acr.UserDialogs;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Sporty.Shared.ViewModels.PhotoId;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.PhotoId
{
    public partial class Search : ContentPage
    {
        public Search()
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML-built child controls exist and inherit
            // this context.
            BindingContext = ServiceLocator.Current.GetInstance<SearchViewModel>();
        }
    }
}
