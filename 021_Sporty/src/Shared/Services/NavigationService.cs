/*
 * Navigates pages on whichever stack is active. The Navigation property works this out again on
 * every access: it takes the navigation page inside a FlyoutPage's detail, the detail itself, or
 * the main page. Stack queries treat the last entry as the visible page and the one before it as
 * the page beneath. Pushes, pops, inserts and removals all act on that stack, while SetMainPage
 * and the flyout toggle in PushAsync are queued on the dispatcher.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.Logging;
using INavigation = Microsoft.Maui.Controls.INavigation;

namespace Sporty.Shared.Services;

public class NavigationService : INavigationService
{
    /// <summary>
    /// Because it is read again on each use, calls made after the main page or detail changes reach
    /// the new stack. It needs Application.Current and its MainPage to be set.
    /// </summary>
    private INavigation Navigation
    {
        get
        {
            if (Microsoft.Maui.Controls.Application.Current!.MainPage is FlyoutPage flyoutPage)
            {
                if (flyoutPage.Detail is NavigationPage navigationPage)
                {
                    return navigationPage.CurrentPage.Navigation;
                }
                
                return flyoutPage.Detail.Navigation;
            }
            
            return Microsoft.Maui.Controls.Application.Current.MainPage!.Navigation;
        }
    }

    /// <summary>
    /// Removes only the topmost page of type T, searching down from the visible page. A stack of
    /// one page is left alone, and any exception is discarded.
    /// </summary>
    public void Remove<T>()
    {
        try
        {
            if (Navigation.NavigationStack.Count > 1)
            {
                // Iterate from top (current page) to bottom
                for (var i = Navigation.NavigationStack.Count - 1; i >= 0; i--)
                {
                    var page = Navigation.NavigationStack[i];

                    if (page is T)
                    {
                        Navigation.RemovePage(page);
                        break;
                    }
                }
            }
        }
        catch (Exception e)
        {
        }
    }
    
    public bool CurrentPageIsType<T>()
    {
        var currentIndex = Navigation.NavigationStack.Count - 1;
        if (currentIndex < 0)
        {
            return false; // navigation stack is empty
        }

        return Navigation.NavigationStack[currentIndex] is T;
    }

    public void RemovePageUnderCurrent()
    {
        try
        {
            _ = Microsoft.Maui.Controls.Application.Current.MainPage;
            // Example: with the stack [A, B, C] the index is 1, so B is removed and going back
            // from C leads to A. Errors are logged through the service locator rather than thrown.
            var underCurrentIndex = Navigation.NavigationStack.Count - 2;
            if (underCurrentIndex < 0)
            {
                return; // no page under the current one
            }

            var underCurrentPage = Navigation.NavigationStack[underCurrentIndex];
            Navigation.RemovePage(underCurrentPage);
        }
        catch (Exception ex)
        {
            CommonServiceLocator.ServiceLocator.Current
                .GetInstance<ILogger>()
                .LogError(ex, "Error RemovePageUnderCurrent");
        }
    }

    public object CurrentPage()
    {
        // Returns the top (visible) page of the stack; null if empty.
        return Navigation.NavigationStack.LastOrDefault();
    }

    public async Task PopToAsync<T>()
    {
        var popsNeeded = 0;

        // Determine how many pages we need to pop
        for (var i = Navigation.NavigationStack.Count; i > 0; i--)
        {
            // This compares the exact type, unlike the is T checks elsewhere, so a subclass of T
            // does not stop the count. Example: for [A, T, B, C] it counts C and B, stops at T,
            // and pops twice without animation.
            if (Navigation.NavigationStack[i - 1].GetType() == typeof(T))
            {
                break;
            }

            popsNeeded++;
        }

        // Pop the required pages without animation
        for (var i = 0; i < popsNeeded; i++)
        {
            await Navigation.PopAsync(false);
        }
    }

    public void ShowPopup(object popup)
    {
        // Anything that is not a CommunityToolkit Popup is ignored. The popup is shown over the
        // main page, not the resolved stack.
        if (popup is not Popup) return;
        
        Microsoft.Maui.Controls.Application.Current.MainPage.ShowPopup(popup as Popup);
    }

    /// <summary>
    ///  Inserts the page directly after the root page
    /// </summary>
    public async Task InsertAfterRoot(object page)
    {
        // With a root page alone, or no page, there is no second page to insert before, so the
        // page is pushed instead.
        if (Navigation.NavigationStack.Count < 2)
        {
            await Navigation.PushAsync(page as Microsoft.Maui.Controls.Page);
            return;
        }
        
        var rootPage = Navigation.NavigationStack[1];
        
        // Inserting before the second page makes the new page second: [R, A, B] becomes [R, P, A,
        // B].
        Navigation.InsertPageBefore(page as Microsoft.Maui.Controls.Page, rootPage);
    }

    public void InsertBeforeCurrent(object page)
    {
        var currentPage = Navigation.NavigationStack.LastOrDefault();
        // The new page goes directly beneath the visible one, so going back from the current page
        // reaches it.
        Navigation.InsertPageBefore(page as Microsoft.Maui.Controls.Page, currentPage);
    }

    public bool UnderCurrentIsType<T>()
    {
        var underCurrentIndex = Navigation.NavigationStack.Count - 2;
        if (underCurrentIndex < 0)
        {
            return false; // no page under the current one
        }

        return Navigation.NavigationStack[underCurrentIndex] is T;
    }

    public async Task PushAsync(object page, bool isPresented = false, bool isAnimated = true, bool removePreviousPages = false)
    {
        var appCurrent = Microsoft.Maui.Controls.Application.Current.MainPage;
        
        if(appCurrent is FlyoutPage flyout)
        {
            // The flag is queued on the dispatcher rather than set directly; false, the default,
            // closes the flyout menu.
            Microsoft.Maui.Controls.Application.Current!.Dispatcher.Dispatch(() =>
            {
                flyout.IsPresented = isPresented;
            });
        }
        
        await Navigation.PushAsync(page as Microsoft.Maui.Controls.Page, isAnimated);
        if (removePreviousPages)
        {
            // The page under the pushed one goes, so back leads past it.
            RemovePageUnderCurrent();
        }
    }

    public Task PopAsync(bool animated = true)
    {
        return Navigation.PopAsync(animated);
    }

    public Task PushModalAsync(object page)
    {
        return Navigation.PushModalAsync(page as Microsoft.Maui.Controls.Page);
    }

    public void SetMainPage(Microsoft.Maui.Controls.Page page)
    {
        Microsoft.Maui.Controls.Application.Current.Dispatcher.Dispatch(() =>
        {
            Microsoft.Maui.Controls.Application.Current.MainPage = page;
        });
    }

    public Task PopModalAsync()
    {
        return Navigation.PopModalAsync();
    }

    public Task PopToRootAsync()
    {
        return Navigation.PopToRootAsync();
    }
}
