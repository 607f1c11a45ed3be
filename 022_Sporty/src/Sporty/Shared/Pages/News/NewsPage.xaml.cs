/*
 * Code-behind for a news list page: the constructor builds a view model for the active
 * organisation and binds it, the first appearance loads the news, and selecting an item marks it
 * read, clears the selection and pushes a detail page for it.
 */
using System;
using Sporty.Shared.Controls;
using Sporty.Shared.ViewModels;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Services;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.News
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsPage
    {
        private NewsPageViewModel _vm;
        private bool _wasLoaded;

        public NewsPage()
        {
            InitializeComponent();
            _vm = new NewsPageViewModel(DbManager.Instance.ActiveOrganisationId, new DialogService(), new NewsService());
            BindingContext = _vm;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The page appears again when the pushed detail page is popped, and this guard stops a
            // reload then; the flag is set only after Load completes, so a Load that throws leaves
            // it false.
            if (_wasLoaded)
                return;

            await _vm.Load();

            _wasLoaded = true;

            NewsItems.BeginRefresh();
            NewsItems.EndRefresh();
        }

        void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // don't do anything if we just de-selected the row.
            if (!(e.SelectedItem is Dal.PersistenceModels.News newsItem))
                return;
            newsItem.IsRead = true;
            // to process both the "deselect" and the "select" options.
            ((ListView)sender).SelectedItem = null;

            var newsItemPage = new NewsItemPage(newsItem);
            Navigation.PushAsync(newsItemPage);
        }
    }
}
