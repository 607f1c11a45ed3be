/*
 * Shows the organisation search form: a logo, a text entry and a button that starts a search. The
 * button click and the entry's Completed event run the same handler. That handler rejects blank
 * input by turning the placeholder into a red prompt, checks connectivity, pushes a results page
 * and then asks it to search. Typing restores the normal placeholder, and each time the page
 * appears it offers any newer app version.
 */
using System;
using GarmeRen.Enums;
using Sporty.Shared.Managers;
using Sporty.Shared.Utils;
using GardaRia.Controls;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Search
{
    public class OrganisationSearchPage : SportyPage
    {
        private Entry _searchTerm;
        private VersionManager _versionManager;
        /// <summary>
        /// Reads the entry's current text; the entry exists from the constructor onward because
        /// Init creates it.
        /// </summary>
        string SearchTerm => _searchTerm.Text;

        /// <summary>
        /// Default placeholder, put back by SearchTermOnTextChanged after a blank search has
        /// replaced it.
        /// </summary>
        string _placeHolder = "Search by name";
        /// <summary>
        /// showNavigation decides whether this page shows a navigation bar.
        /// </summary>
        public OrganisationSearchPage(bool showNavigation)
        {
            SetHasNavigationBar(showNavigation);
            Init();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            StyleUtil.DefaultNavStyle();

            // Any failure of the version prompt is caught and ignored, so the page still works
            // without it.
            try
            {
                await _versionManager.PromptNewVersionAvailableAsync();
            }
            catch (Exception) { }
        }

        private void Init()
        {
            // Created during construction because OnAppearing uses it every time the page appears.
            _versionManager = new VersionManager();

            var layout = new StackLayout
            {
                BackgroundColor = StyleUtil.GetColour("DefaultNavBarColour")
            };
            
            Button findButton = new Button
            {
                CornerRadius = 0,
                Text = ">",
                WidthRequest = 40,
                Margin = new Thickness(-5,0),
                BackgroundColor = Color.Green
            };
            // Tapping the button and pressing the keyboard's completion key (Completed below) run
            // the same handler.
            findButton.Clicked += FindButtonButtonOnClicked;

            _searchTerm = new BetterEntry 
            {
                BorderStyle = BorderStyle.Simple,
                Placeholder = _placeHolder, 
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = 0,
                TextColor = StyleUtil.GetColour("DefaultTextColourDark"),
                PlaceholderColor = StyleUtil.GetColour("DefaultTextColourLight"),
                HorizontalTextAlignment = TextAlignment.Center      
            };
            
            _searchTerm.Completed += FindButtonButtonOnClicked;
            _searchTerm.TextChanged += SearchTermOnTextChanged;

            // Keeps the entry's normal placeholder colour so it can be restored after a blank
            // search colours it red.
            _placeholderColor = _searchTerm.PlaceholderColor;
            
            var logoImage = new Image
            {
                Aspect = Aspect.AspectFit,
                Source = ImageSource.FromResource("Sporty.Shared.Images.tornenix_logo.png"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 50,
            };

            var panel = new StackLayout
            {
                HeightRequest = 50,
                Orientation = StackOrientation.Horizontal,
                Padding = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Children = { _searchTerm, findButton }
            };

            var wrapper = new StackLayout
            {
                Spacing = 30,
                Padding = 30,
                Margin = new Thickness(0,80,0,0),
                VerticalOptions = LayoutOptions.StartAndExpand,
                Children = {logoImage, panel}
            };

            layout.Children.Add(wrapper);
            
            Content = layout;
        }

        /// <summary>
        /// Runs on any text change, so the first keystroke after a blank-search warning brings back
        /// the usual placeholder wording and colour.
        /// </summary>
        private void SearchTermOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            _searchTerm.PlaceholderColor = _placeholderColor;
            _searchTerm.Placeholder = _placeHolder;
        }

        private async void FindButtonButtonOnClicked(object sender, EventArgs eventArgs)
        {
            // Blank or whitespace-only input starts no search; the warning is shown through the
            // placeholder instead.
            if (string.IsNullOrWhiteSpace(SearchTerm))
            {
                _searchTerm.PlaceholderColor = Color.Red;
                _searchTerm.Placeholder = "Please enter a club or school";
                return;
            }
            
            // NoConnectionAsync comes from the base page; a true result stops the search here.
            var noConnection = await NoConnectionAsync();
            if (noConnection) return;

            // The results page is pushed before searching so its loading indicator shows during
            // the request; Find pops that page again when nothing is found or the call fails.
            var results = new OrganisationResultsPage();

            await Navigation.PushAsync(results);
            await results.Find(SearchTerm);
        }
    }
}
