/*
 * Builds a search screen made of a logo, a text entry and a ">" button. Pressing the button or
 * finishing the entry on the keyboard runs one handler. That handler rejects blank input with a
 * red placeholder prompt, stops if there is no connection, pushes a results page and then asks it
 * to find the term. Typing again restores the normal placeholder. Each time the page appears, it
 * asks the version manager to prompt about a new version and ignores any failure.
 */
using System;
using System.Net.Http;
using Flurl.Http;
using GarmeRen;
using GarmeRen.Enums;
using Sporty.Shared.Extensions;
using Sporty.Shared.Managers;
using Sporty.Shared.Pages.PriteDex;
using Sporty.Shared.Pages.Speedway;
using Sporty.Shared.Utils;
using GardaRia.Controls;
using ZXing.Net.Maui.Controls;

namespace Sporty.Shared.Pages.Search;

public class OrganisationSearchPage : SportyPage
{
    /// <summary>
    /// Captured in Init from the entry's configured placeholder colour so that
    /// SearchTermOnTextChanged can undo the red error colour.
    /// </summary>
    private Color _placeholderColor;

    Entry _searchTerm;

    /// <summary>
    /// Read from the entry on every access, so it can be null before anything is typed; the
    /// IsNullOrWhiteSpace check covers that.
    /// </summary>
    private string SearchTerm => _searchTerm.Text;

    private string _placeHolder = "Search by name";

    private VersionManager _versionManager;

    public OrganisationSearchPage(bool showNavigation)
    {
        SetHasNavigationBar(showNavigation);
        Init();
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        StyleUtil.DefaultNavStyle();
        try
        {
            // Any exception from the version prompt is swallowed so the page still appears;
            // _versionManager is set by Init during construction.
            await _versionManager.PromptNewVersionAvailableAsync();
        }
        catch (Exception) { }
    }
    
    private void Init()
    {
        _versionManager = new VersionManager();

        var parentStack = new StackLayout
        {
            BackgroundColor = StyleUtil.GetColour("DefaultNavBarColour")
        };
        
        var button = new Button
        {
            WidthRequest = 40,
            VerticalOptions = LayoutOptions.FillAndExpand,
            BackgroundColor = Colors.Green,
            CornerRadius = 0,
            HorizontalOptions = LayoutOptions.End,
            Text = ">",
        };
        // The button and the entry's Completed event share one handler, so both ways of submitting
        // go through the same validation.
        button.Clicked += FindButtonButtonOnClicked;

        _searchTerm = new BetterEntry
        {
            BorderStyle = BorderStyle.Underline,
            Margin = 0,
            Placeholder = _placeHolder,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Center,
            TextColor = StyleUtil.GetColour("DefaultTextColourDark"),
            PlaceholderColor = StyleUtil.GetColour("DefaultTextColourLight"),
            HorizontalTextAlignment = TextAlignment.Center
            
        };
        _searchTerm.Completed += FindButtonButtonOnClicked;
        _searchTerm.TextChanged += SearchTermOnTextChanged;
        // Must come after the initializer above, which sets the colour this stores.
        _placeholderColor = _searchTerm.PlaceholderColor;
        
        var image = new Image()
        {
            Aspect = Aspect.AspectFit,
            Source = ImageSource.FromFile("tornenix_logo.png"),
            HeightRequest = 50,
            HorizontalOptions = LayoutOptions.Fill
            };
        
       
        var searchStack = new StackLayout()
        {
            HeightRequest = 50,
            Orientation = StackOrientation.Horizontal,
            Padding = 0,
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Colors.White,
            Children = { _searchTerm, button },
        };
        
        var imageButtonStack = new StackLayout
        {
            Spacing = 30,
            Padding = 30,
            Margin = new Thickness(0, 80, 0, 0),
            VerticalOptions = LayoutOptions.Start,
            Children = {image, searchStack }
        };
        
        parentStack.Children.Add(imageButtonStack);
        base.Content = parentStack;
    }

    private void SearchTermOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
    {
        // Any edit resets the placeholder; for example, after an empty submit turned it red with
        // the prompt text, typing a letter restores "Search by name".
        _searchTerm.PlaceholderColor = _placeholderColor;
        _searchTerm.Placeholder = _placeHolder;
    }

    private async void FindButtonButtonOnClicked(object sender, EventArgs eventArgs)
    {
        // Whitespace-only input such as "   " counts as empty and shows the red prompt instead of
        // searching.
        if (string.IsNullOrWhiteSpace(SearchTerm))
        {
            _searchTerm.PlaceholderColor = Colors.Red;
            _searchTerm.Placeholder = "Please enter a club or school";
            return;
        }
        
        // Stops here without navigating if NoConnectionAsync returns true.
        if(await NoConnectionAsync()) return;
        
        var organisationResultsPage = new OrganisationResultsPage();
        // The results page is pushed before Find is awaited, so it shows first and its results
        // fill in afterwards; SearchTerm is read again at that point.
        await Navigation.PushAsync(organisationResultsPage);
        await organisationResultsPage.Find(SearchTerm);
    }
}
