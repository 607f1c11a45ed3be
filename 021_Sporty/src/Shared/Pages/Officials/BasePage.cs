/*
 * Gives pages a hook that runs when they first appear rather than on every appearance. The flag
 * stays false until the base OnPageLoad runs, so an override must call it to keep the hook from
 * running again.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Officials;

public class BasePage : Page
{
    private bool _pageLoaded;

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (!_pageLoaded)
        {
            OnPageLoad();
        }
    }

    protected virtual void OnPageLoad()
    {
        _pageLoaded = true;
    }
}
