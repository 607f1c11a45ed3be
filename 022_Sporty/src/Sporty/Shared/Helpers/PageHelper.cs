/*
 * Static helpers over the navigation stack of the application's main page. They push an HTML
 * notice page, read the top page, remove the page just beneath it, and test the type of the top
 * page or the one under it. Each method reads Application.Current.MainPage afresh, so it acts on
 * whatever main page is current at call time.
 */
using Autofac;
using CommonServiceLocator;
using Sporty.Api.General;
using GarmeRen;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Dal.Stores;
using Sporty.Shared.Factories;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;

namespace Sporty.Shared.Helpers
{
    using Application = Microsoft.Maui.Controls.Application;

    public class PageHelper
    {
        public static void PushNoticePage(string body)
        {
            var notice = new WebPageWithAd("Notices", true, true, false);
            notice.SetSourceHtmlWrapInHtmlTag(body);
            // The push is not awaited, so the method returns before navigation finishes.
            Application.Current.MainPage.Navigation.PushAsync(notice);
        }

        public static Page GetCurrentPage() => Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();

        public static void RemovePageUnderCurrent()
        {
            Page currentMainPage = Application.Current.MainPage;
            // Count minus two points at the page beneath the top: a stack of three pages gives
            // index 1, and a single page gives -1, so nothing is removed.
            var index = currentMainPage.Navigation.NavigationStack.Count - 2;
            if (index < 0)
            {
                return;
            }

            var pageUnder = currentMainPage.Navigation.NavigationStack[index];
            currentMainPage.Navigation.RemovePage(pageUnder);
        }

        public static bool CurrentIsType<T>()
        {
            Page currentMainPage = Application.Current.MainPage;
            var index = currentMainPage.Navigation.NavigationStack.Count - 1;
            if (index < 0)
            {
                return false;
            }

            return currentMainPage.Navigation.NavigationStack[index] is T;
        }
        public static bool UnderCurrentIsType<T>()
        {
            Page currentMainPage = Application.Current.MainPage;
            var index = currentMainPage.Navigation.NavigationStack.Count - 2;
            if (index < 0)
            {
                return false;
            }

            return currentMainPage.Navigation.NavigationStack[index] is T;
        }
    }
}
