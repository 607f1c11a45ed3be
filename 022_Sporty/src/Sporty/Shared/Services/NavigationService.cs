/*
 * Wraps Xamarin.Forms navigation so callers need not know whether the app's main page is a
 * MasterDetailPage. Every operation goes through the Navigation property, which finds the right
 * INavigation from Application.Current.MainPage each time it is read. The type checks inspect the
 * top two entries of the navigation stack. PopToAsync pops one page at a time until a page of the
 * requested type is on top.
 */
using System.Threading.Tasks;
using Sporty.Shared.Services.Abstractions;
using Xamarin.Forms;

namespace Sporty.Shared.Services
{
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// A MasterDetailPage with a NavigationPage detail uses that navigation page's current
        /// page. Any other detail page uses its own navigation, and a plain main page uses the main
        /// page's navigation. Because it is recomputed on each read, a MainPage swap is picked up
        /// straight away.
        /// </summary>
        private Xamarin.Forms.INavigation Navigation
        {
            get
            {
                var masterDetailPage = Application.Current.MainPage as MasterDetailPage;
                if (masterDetailPage != null)
                {
                    if (masterDetailPage.Detail is NavigationPage)
                    {
                        var detail = (NavigationPage) masterDetailPage.Detail;
                        return detail.CurrentPage.Navigation;
                    }

                    return masterDetailPage.Detail.Navigation;
                }

                return Application.Current.MainPage.Navigation;
            }
        }

        public bool CurrentPageIsType<T>()
        {
            var currentNavPageIndex = Navigation.NavigationStack.Count - 1;
            if (currentNavPageIndex < 0) return false;
            var currentNavPage = Navigation.NavigationStack[currentNavPageIndex];
            return currentNavPage is T;
        }

        /// <summary>
        /// Removes the page directly beneath the top one: for a stack [A, B, C] it removes B,
        /// leaving [A, C]. With fewer than two pages it does nothing.
        /// </summary>
        public void RemovePageUnderCurrent()
        {
            var rootPage = Application.Current.MainPage;
            var popToIndex = Navigation.NavigationStack.Count - 2;
            if (popToIndex < 0) return;
            var popToPage = Navigation.NavigationStack[popToIndex];
            Navigation.RemovePage(popToPage);
        }

        /// <summary>
        /// Counts pages from the top until the exact runtime type T is found; subclasses do not
        /// match. For [Home, List, Detail] with T = List, popsNeeded is 1. If no page matches,
        /// popsNeeded equals the whole stack size.
        /// </summary>
        public async Task PopToAsync<T>() where T : ContentPage
        {
            var popsNeeded = 0;
            for (var i = Navigation.NavigationStack.Count; i > 0; i--)
            {
                var currentNavPage = Navigation.NavigationStack[i-1];
                if (currentNavPage.GetType() == typeof(T))
                {
                    break;
                }

                popsNeeded++;
            }

            // Pops are awaited one by one and without animation, so the intermediate pages do not
            // visibly flash past.
            for (var i = 0; i < popsNeeded; i++)
            {
                await Navigation.PopAsync(false);
            }
        }

        /// <summary>
        /// Uses "is", so a subclass of T also matches, unlike the exact type test in PopToAsync.
        /// </summary>
        public bool UnderCurrentIsType<T>()
        {
            var currentNavPageIndex = Navigation.NavigationStack.Count - 2;
            if (currentNavPageIndex < 0) return false;
            var currentNavPage = Navigation.NavigationStack[currentNavPageIndex];
            return currentNavPage is T;
        }

        /// <summary>
        /// With the default isPresented = false, the master menu is closed when pushing from a
        /// MasterDetailPage. That change is queued to the main thread, so it may apply after the
        /// push has started.
        /// </summary>
        public Task PushAsync(Page page, bool isPresented = false, bool isAnimated = true)
        {
            var rootPage = Application.Current.MainPage;
            var md = rootPage as MasterDetailPage;
            if (md != null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    md.IsPresented = isPresented;
                });
            }

            return Navigation.PushAsync(page, isAnimated);
        }

        public Task PopAsync(bool animated = true)
        {
            return Navigation.PopAsync(animated);
        }

        public Task PushModalAsync(Page page)
        {
            return Navigation.PushModalAsync(page);
        }

        /// <summary>
        /// The swap is queued to the main thread, so MainPage may still be the old page when this
        /// method returns.
        /// </summary>
        public void SetMainPage(Page page)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                Application.Current.MainPage = page;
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
}
