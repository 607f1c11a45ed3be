/*
 * Calls OnPageLoad on each appearance until the base OnPageLoad has set the loaded flag.
 */
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials
{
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

        /// <summary>
        /// Overrides must call base, or loading repeats on every appearance.
        /// </summary>
        protected virtual void OnPageLoad()
        {
            _pageLoaded = true;
        }
    }
}
