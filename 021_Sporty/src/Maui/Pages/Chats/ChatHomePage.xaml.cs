/*
 * Chat home page that creates and binds its own view model, reloads it each time the page appears,
 * and pushes a web page for each tapped link.
 */
using Sporty.Maui.ViewModels.Chats;
using Sporty.Shared.Pages;
using Sporty.Shared.Utils;

namespace Sporty.Maui.Pages.Chats;

public partial class ChatHome : ContentPage
{
    private ChatHomePageViewModel _vm;

    public ChatHome()
    {
        InitializeComponent();
        StyleUtil.OfficialsNavStyle();
        _vm = new ChatHomePageViewModel();
        BindingContext = _vm;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, including return from a pushed link page, so the data reloads
        // each time.
        await _vm.Load();
    }

    private void Hyperlink_Tapped(object sender, TappedEventArgs e)
    {
        if (e == null)
            return;
        WebPageWithAd wpWithAd = new WebPageWithAd(e.Parameter?.ToString(), "", true);
        // The push is not awaited, so the tap handler returns at once.
        _ = Navigation.PushAsync(wpWithAd);
    }
}
