/*
 * Lists alert notices: the view model loads each time the page appears, a picked notice's message
 * opens as HTML in a new web page and its ID goes to the view model, and a menu item opens a
 * settings page.
 */
using Sporty.Shared.Models;
using Sporty.Shared.Services;
using Sporty.Shared.ViewModels;
using Sporty.Shared.ViewModels.Alerts;
using GardaRia.Dal.PersistenceModels;

namespace Sporty.Shared.Pages.Alerts;

public partial class AlertsPage : ContentPage
{
    /// <summary>
    /// Cast on each access, so it yields null when BindingContext is not an AlertsPageModel.
    /// </summary>
    private AlertsPageModel Vm => BindingContext as AlertsPageModel;

    public AlertsPage()
    {
        InitializeComponent();
        BindingContext = Vm; 
    }

    protected override void OnAppearing()
    {
        Vm.Load();
    }

    private async void ListOnItemSelected(object       sender,
                                          SelectedItemChangedEventArgs selectedItemChangedEventArgs)
    {
        // Skips deselection (null) and items of other types.
        if (selectedItemChangedEventArgs.SelectedItem is not NoticeHistory selectedNotice)
        {
            return;
        }

        var notice = selectedItemChangedEventArgs.SelectedItem as NoticeHistory;
        var page = new WebPageWithAd("Alerts", true, false, true);
        // Swaps white text for black, matching only this exact style string.
        page.SetSourceHtmlWrapInHtmlTag(notice.Message.Replace("color:#ffffff;", "color:#000000;"));
        Vm.ItemSelected(notice.NoticeId);

        await Navigation.PushAsync(page, false);
    }

    private async void MenuItem_OnClicked(object sender, EventArgs e)
    {
        // Hands this page's Title to the settings page.
        var page = new NoticeSettingsPage(Title);
        await Navigation.PushAsync(page, false);
    }
}
