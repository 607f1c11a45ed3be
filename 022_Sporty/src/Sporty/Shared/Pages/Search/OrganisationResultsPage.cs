/*
 * Searches organisations by a term, shows the matches as a list, and makes a tapped match the
 * app's active organisation. The caller pushes the page and then awaits Find, so the loading
 * indicator set in the constructor shows during the API call. Find then either replaces the
 * indicator with the list from ResultsView, or shows an alert and pops the page. Choosing a row
 * shows the indicator again, loads and activates that organisation, and swaps the application's
 * main page for its home page; on failure the list is put back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommonServiceLocator;
using Sporty.Api.General;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using GardaRia.Api.ApiModels;
using GardaRia.Controls;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Search
{
    public class OrganisationResultsPage : SportyPage
    {
        private readonly ApiClient _apiClient;
        private readonly IOrgSeedingService _organisationSeedingService;
        private readonly IOrganisationService _organisationService;

        /// <summary>
        /// The page starts busy, with the loading indicator as its content, until Find finishes.
        /// The three services come from the global service locator, so they must be registered
        /// before this page is created.
        /// </summary>
        public OrganisationResultsPage()
        {
            Title = "Results";
            IsBusy = true;
            Content = LoadingIndicator;

            _apiClient = ServiceLocator.Current.GetInstance<ApiClient>();
            _organisationSeedingService = ServiceLocator.Current.GetInstance<IOrgSeedingService>();
            _organisationService = ServiceLocator.Current.GetInstance<IOrganisationService>();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            StyleUtil.DefaultNavStyle();
            BackgroundColor = Color.White;
        }

        public async Task Find(string term)
        {
            try
            {
                // Any exception here, including one from the API call, lands in the catch below,
                // which reports a connection issue and leaves the page.
                var orgs = await _apiClient.FindAsync(term);
                // An empty result is not an error: the user is told and sent back to the search
                // page to try another spelling.
                if (!orgs.Any())
                {
                    await DisplayAlert("Search", "No organisation could be found. Please check your spelling and try again.", "OK");
                    await Navigation.PopAsync();
                    return;
                }
               
                ResultsView(orgs);
            }
            catch (Exception exception)
            {
                await DisplayAlert("Error", "There was a connection issue, Please try again.", "OK");
                await Navigation.PopAsync();
            }
            finally
            {
                // Runs on every path, including the early return, so the busy flag is cleared
                // whether the list or an alert was shown.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Each row binds to the Name and LogoUrl properties by string path, so renaming those
        /// properties on the response type breaks the display without a compile error.
        /// </summary>
        private void ResultsView(IEnumerable<OrganisationSearchResultResponse> data)
        {
            var cell = new DataTemplate(() =>
            {
                var nameLabel = new Label();
                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameLabel.TextColor = StyleUtil.TextColor();
                nameLabel.HorizontalOptions = LayoutOptions.StartAndExpand;
                nameLabel.VerticalTextAlignment = TextAlignment.Center;
                nameLabel.FontSize = 12;

                //organisation logo
                var OrgavatarImage = new Image { Aspect = Aspect.AspectFit };
                OrgavatarImage.SetBinding(Image.SourceProperty, "LogoUrl");
                OrgavatarImage.WidthRequest = 30;
                OrgavatarImage.HeightRequest = 30;

                return new ViewCell
                {
                    View = new StackLayout
                    {
                        Spacing = 15,
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            OrgavatarImage,
                            nameLabel,
                        }
                    }
                };
            });

            Padding = 15;
            // RecycleElement reuses row views while scrolling, so the template may depend only on
            // its bindings, not on per-item setup.
            var list = new FullWidthListView(ListViewCachingStrategy.RecycleElement);
            list.BackgroundColor = Color.White;
            list.ItemsSource = data;
            list.ItemTemplate = cell;
            list.ItemSelected += ListOnItemSelected;
            // Fixed 60-unit rows leave room around the 30 by 30 logo.
            list.RowHeight = 60;

            Content = list;
        }

        private async void ListOnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
        {
            var item = selectedItemChangedEventArgs.SelectedItem as OrganisationSearchResultResponse;

            // Clearing the selection on the next line raises ItemSelected again with a null item,
            // which this check ignores; clearing it also lets the same row be tapped again later.
            if (item == null) return;

            ((ListView)sender).SelectedItem = null;
            
            IsBusy = true;
            // The list is swapped for the indicator while the organisation loads; the catch below
            // casts the sender back to a ListView to restore it.
            Content = LoadingIndicator;
            
            try
            {
            // If this fetch throws, the organisation is neither made active nor seeded, and the
            // page is not replaced.
            await _organisationService.GetOrganisationHomepageAsync(item.Id, true);

            _organisationService.SetActiveOrganisation(item.Id);

            _organisationSeedingService.SeedOrganisationFromApi(item.Id);

            //with an organisation set, we can navigate to the homepage
            App.NavPage = new NavigationPage(new HomePage(item.Id, false));
            // Setting the main page replaces the whole navigation stack, so the search pages can
            // no longer be reached with back navigation.
            Application.Current.MainPage = App.NavPage;
            }
            catch (Exception)
            {
                // Any failure in the steps above lands here, and the user stays on the result list
                // and can pick again.
                await DisplayAlert("Error", "There was a connection issue, Please try again.", "OK");
                IsBusy = false;
                Content = (ListView)sender;
            }
        }
    }
}
