/*
 * Shows a news article in a zoomable web view that can render PDFs. Each time the page appears, it
 * fetches the article through the news service and maps it onto the page's NewsUi. It then loads
 * the article's HTML into the view and marks the article as read in the background.
 */
using System;
using System.Threading.Tasks;
using Mapster;
using Sporty.Shared.Dal.PersistenceModels;
using Sporty.Shared.Services;
using Sporty.Shared.Controls;
using CommonServiceLocator;
using Sporty.Shared.Models;
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Sporty.Shared.Dal.PersistenceModels;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.Controls;
using Mapster;
using Sporty.Shared.Services;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.News;

public class NewsItemPage : AdPage {
    private readonly WebView _web;

    private NewsUi _newsItem;

    private readonly INewsService _newsService;

    public NewsItemPage(NewsUi newsItem) {
        _newsItem = newsItem;
        Title = "News";
        _newsService = ServiceLocator.Current.GetInstance<INewsService>();
        var pad = 10;
        _web = new ZoomWebView {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            Margin = new Thickness(pad),
            ShouldRenderPdf = true
        };
        Content = _web;
    }

    /// <summary>
    /// Load is async void, so base.OnAppearing runs before the fetch finishes, and the article is
    /// fetched again on every appearance.
    /// </summary>
    protected override void OnAppearing() {
        Load();
        base.OnAppearing();
    }

    private async void Load(bool refresh = false) {
        try {
            var article = await _newsService.GetNewsArticleAsync(GetActiveOrganisationId(), _newsItem.Id, true);
            // Replaces the item passed to the constructor, so the content check and the HTML below
            // use the fetched article.
            _newsItem = article.Adapt<NewsUi>();
        } catch (Exception ex) {
            // Any failure while fetching or mapping pops the whole stack back to the root page.
            await Navigation.PopToRootAsync();
            return;
        }

        // Content is null when the article could not be fetched offline; the page then closes if
        // there is no connection.
        if (_newsItem.Content == null) {
            var noConnection = await NoConnectionAsync();
            if (noConnection) {
                await Navigation.PopAsync();
                return;
            }
        }

        _web.Source = new HtmlWebViewSource {
            Html = _newsItem.Html
        };
        // Runs only after the HTML has been assigned, so marking the article read does not delay
        // its display.
        await Task.Run((() => { _newsService.ReadNewsArticle(GetActiveOrganisationId(), _newsItem.Id); }));
    }
}
