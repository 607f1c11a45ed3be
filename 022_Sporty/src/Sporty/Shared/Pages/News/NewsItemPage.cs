/*
 * Shows one news article in a zoomable web view. Each time the page appears it fetches the article
 * again, leaves the page if the fetch fails or the content is missing, then renders the HTML and
 * marks the article read.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Sporty.Shared.Controls;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Services;

namespace Sporty.Shared.Pages.News
{
    public class NewsItemPage : AdPage
    {
        WebView _web;
        Sporty.Shared.Dal.PersistenceModels.News _newsItem;
        INewsService _newsService;
        public NewsItemPage(Sporty.Shared.Dal.PersistenceModels.News newsItem)
        {
            _newsItem = newsItem;
            this.Title = "News";
            _newsService = CommonServiceLocator.ServiceLocator.Current.GetInstance<INewsService>();

            var margins = 10;
            _web = new ZoomWebView()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(margins),
                ShouldRenderPdf = true
            };

            this.Content = _web;
        }

        protected override void OnAppearing()
        {
            // Load is async void and is not awaited, so base.OnAppearing runs before the fetch
            // finishes, and the fetch repeats on every reappearance.
            Load();
            base.OnAppearing();
        }

        async void Load(bool refresh = false)
        {
            try
            {
                // Replaces the constructor's item with the fetched one; the passed item supplies
                // only the Id.
                _newsItem = await _newsService.GetNewsArticleAsync(GetActiveOrganisationId(), _newsItem.Id, true);
            }
            catch
            {
                // Any exception returns to the root page, not just the previous one.
                await Navigation.PopToRootAsync();
                return;
            }


            var showNetworkAlert = _newsItem.Content == null;
            if (showNetworkAlert)
            {
                // If NoConnectionAsync returns false, the page still renders whatever Html came
                // back.
                showNetworkAlert = await NoConnectionAsync();
            }

            if (showNetworkAlert)
            {
                await Navigation.PopAsync();
                return;
            }

            _web.Source = new HtmlWebViewSource() { Html = _newsItem.Html };

            //Mark as read
            await Task.Run(() =>
            {
                // Task.Run keeps this service call off the UI thread.
                _newsService.ReadNewsArticle(GetActiveOrganisationId(), _newsItem.Id);
            });

        }
    }
}
