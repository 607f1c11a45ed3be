/*
 * Base page for the app's screens. It adds a loading spinner bound to the page's own IsBusy flag
 * and a landscape check. It reads the active organisation id from the DbManager singleton and
 * offers a connection check that alerts the user when offline. The connectivity service is
 * resolved once from the service locator in the constructor, so the locator must be configured
 * before any page is built.
 */
using System;
using CommonServiceLocator;
using GarmeRen.Abstractions;
using Sporty.Shared.Dal;
using Xamarin.Forms;

namespace Sporty.Shared.Pages
{
    public class SportyPage : ContentPage
    {
        public ActivityIndicator LoadingIndicator;
        private readonly IConnectivityService _connectivityService;

        public SportyPage()
        {
            this.LoadingIndicator = new ActivityIndicator();
            // The binding context is the page itself, so the "IsBusy" path resolves to
            // ContentPage.IsBusy and setting IsBusy starts or stops the spinner.
            this.LoadingIndicator.BindingContext = this;
            // ReSharper disable once UseObjectOrCollectionInitializer
            this.LoadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            this.LoadingIndicator.VerticalOptions = LayoutOptions.Center;
            _connectivityService = ServiceLocator.Current.GetInstance<IConnectivityService>();
            
        }
        
        protected bool IsLandScape => Width > Height;

        protected int GetActiveOrganisationId()
        {
            return DbManager.Instance.ActiveOrganisationId;
        }
        
        /// <summary>
        /// Returns true after showing the alert, so callers can write "if (await
        /// NoConnectionAsync()) return;".
        /// </summary>
        public async System.Threading.Tasks.Task<bool> NoConnectionAsync()
        {
            if (await _connectivityService.IsOfflineOrHasPoorConnectionAsync())
            {
                await DisplayAlert("Oops", "Please check your internet connection and try again.", "OK");
                return true;
            }

            return false;
        }
        
        public void SetHasNavigationBar(bool hasNavigationBar)
        {
            NavigationPage.SetHasNavigationBar(this, hasNavigationBar);
        }
    }
}
