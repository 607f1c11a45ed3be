/*
 * Shows the active organisation's news list: it loads items once, on first appearance, and opening
 * an item marks it read and pushes a detail page.
 */
using DevExpress.Maui.Editors;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Shared.Dal;
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels;

namespace Sporty.Shared.Pages.News;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NewsPage : ContentPage
{
    private NewsPageViewModel _vm;

    /// <summary>
    /// Set only after Load finishes, so coming back from a detail page does not load the list
    /// again.
    /// </summary>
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

        if (_wasLoaded)
        {
            return;
        }

        await _vm.Load();
        _wasLoaded = true;

        NewsItems.BeginRefresh();
        NewsItems.EndRefresh();
    }

    private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        if (e.SelectedItem is not NewsUi news)
        {
            return;
        }

        // The selection is cleared after this, so tapping the same item again raises ItemSelected
        // once more.
        news.IsRead = true;

        ((ListView)sender).SelectedItem = null;

        var newsItemPage = new NewsItemPage(news);

        Navigation.PushAsync(newsItemPage);
    }
}
