/*
 * Shows organisation search results. A caller builds the page, which shows a busy indicator, then
 * calls Find with a search term. Find either pops the page after an alert or replaces the content
 * with a list of logos and names. Picking a row loads and activates that organisation, then
 * replaces the app's main page with its home page. The services come from the service locator, so
 * they must be registered before the page is constructed.
 */
using CommonServiceLocator;
using GardaRia.Api.ApiModels;
using Sporty.Api.General;
using Sporty.Shared.Services;
using Sporty.Shared.Utils;
using Colors = Microsoft.Maui.Graphics.Colors;
using ListViewCachingStrategy = Microsoft.Maui.Controls.ListViewCachingStrategy;
using SelectedItemChangedEventArgs = Microsoft.Maui.Controls.SelectedItemChangedEventArgs;
using DataTemplate = Microsoft.Maui.Controls.DataTemplate;
using Image = Microsoft.Maui.Controls.Image;
using Label = Microsoft.Maui.Controls.Label;
using LayoutOptions = Microsoft.Maui.Controls.LayoutOptions;
using ListView = Microsoft.Maui.Controls.ListView;
using NavigationPage = Microsoft.Maui.Controls.NavigationPage;
using StackLayout = Microsoft.Maui.Controls.StackLayout;
using StackOrientation = Microsoft.Maui.Controls.StackOrientation;
using StackBase = Microsoft.Maui.Controls.StackBase;
using ViewCell = Microsoft.Maui.Controls.ViewCell;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using TextAlignment = Microsoft.Maui.TextAlignment;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Pages.Search;

public class OrganisationResultsPage : SportyPage
{

    private readonly ApiClient _apiClient;
    private readonly IOrgSeedingService _organisationSeedingService;
    private readonly Sporty.Application.Services.IOrganisationService _organisationService;

    public OrganisationResultsPage()
    {
        this.Title = "Results";
        // The busy indicator stays until Find either replaces it with the list or pops the page.
        this.Content = NewActivityIndicator();
        this._apiClient = ServiceLocator.Current.GetInstance<ApiClient>();
        _organisationSeedingService = ServiceLocator.Current.GetInstance<IOrgSeedingService>();
        _organisationService = ServiceLocator.Current.GetInstance<Sporty.Application.Services.IOrganisationService>();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        StyleUtil.DefaultNavStyle();
        this.BackgroundColor = Colors.White;
    }


    public async Task Find(string term)
    {
        try
        {
            var results = await _apiClient.FindAsync(term);
            // An empty result pops the page after the alert, so the user goes back to the previous
            // page to try again.
            if (results.Any() == false)
            {
                await DisplayAlert("Search", "No organisation could be found. Please check your spelling and try again.", "OK");
                await Navigation.PopAsync();
                return;
            }
            ResultsView(results);
        }
        catch (Exception)
        {
            await DisplayAlert("Error", "There was a connection issue, Please try again.", "OK");
            await Navigation.PopAsync();
        }
    }

    private void ResultsView(IEnumerable<OrganisationSearchResultResponse> data)
    {
        // Builds one row per result by binding Name and LogoUrl by property name. Because the list
        // uses RecycleElement, cells are reused, so all row content must come from these bindings.
        var itemTemplate = new DataTemplate(() =>
        {
            var label = new Label
            {
                TextColor = StyleUtil.TextColor(),
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Center,
            };
            label.SetBinding(Label.TextProperty, "Name");
            label.FontSize = 12;

            var image = new Image
            {
                Aspect = Aspect.AspectFit
            };
            image.SetBinding(Image.SourceProperty, "LogoUrl");
            image.WidthRequest = 30;
            image.HeightRequest = 30;

            var stackLayout = new StackLayout
            {
                Spacing = 15,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    image,
                    label
                }
            };

            return new ViewCell
            {
                View = stackLayout
            };
        });


        this.Padding = 15;

        var listView = new ListView(ListViewCachingStrategy.RecycleElement);
        listView.BackgroundColor = Colors.White;
        listView.ItemsSource = data;
        listView.ItemTemplate = itemTemplate;
        listView.ItemSelected += ListOnItemSelected;
        // A 60-unit row fits the 30x30 logo with room to spare.
        listView.RowHeight = 60;
        this.Content = listView;
    }

    private async void ListOnItemSelected(object sender, SelectedItemChangedEventArgs selectedItemChangedEventArgs)
    {
        var org = selectedItemChangedEventArgs.SelectedItem as OrganisationSearchResultResponse;
        // The handler sets SelectedItem back to null below, which raises ItemSelected again with a
        // null item. This check ends that second call.
        if (org == null)
        {
            return;
        }

        ((ListView)sender).SelectedItem = null;
        this.Content = NewActivityIndicator();

        try
        {
            // The homepage is fetched before the organisation is made active. If the fetch throws,
            // SetActiveOrganisation and seeding never run.
            await _organisationService.GetOrganisationHomepageAsync(org.Id, true);
            _organisationService.SetActiveOrganisation(org.Id);

            _organisationSeedingService.SeedOrganisationFromApi(org.Id, false);
            var homePage = new HomePage(org.Id, false);
            // Replaces the whole navigation stack, so going back cannot return to these results.
            Microsoft.Maui.Controls.Application.Current.MainPage = new NavigationPage(homePage);
        }
        catch (Exception)
        {
            await DisplayAlert("Error", "There was a connection issue, Please try again.", "OK");
            // Restores the same list, which still holds the search results, so the user can pick
            // again.
            this.Content = (ListView)sender;
        }
    }
}
