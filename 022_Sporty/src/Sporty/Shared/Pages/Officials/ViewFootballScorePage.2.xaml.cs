/*
 * Builds the football score page in code, with a header showing both scores (red when disputed), a
 * list of points over a split background, and a footer that swaps the edit button and submitted
 * text on IsDisputed.
 */
using FFImageLoading.Forms;
using GarmeRen.General;
using Sporty.Shared.Converters;
using Sporty.Shared.Helpers;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Interfaces.Abstracts;
using Sporty.Shared.Models;
using Sporty.Shared.Models.ApiResults.Common;
using Sporty.Shared.Popups;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ViewFootballScorePage : ContentPage, IPage
{
    /// <summary>
    /// Reads an application-wide resource and casts it, so the key must exist and hold a value of
    /// type T.
    /// </summary>
    private static T AppResource<T>(string key) => (T)Application.Current.Resources[key];

    private void InitializeComponent()
    {
        var leftBg = Color.White;
        var rightBg = Color.FromHex("#F4F4F4");
        var lineColour = Color.FromHex("#C4C4C4");

        var resources = new ResourceDictionary
        {
            { "PointIconImageSourceConverter", new PointIconImageSourceConverter() },
            { "PointPositionNameDisplayConverter", new PointLine2Converter() },
            { "SportType", SportType.Football },
            { "LeftBg", leftBg },
            { "RightBg", rightBg },
            { "LineColour", lineColour }
        };
        resources.Add(new Style(typeof(ContentPage))
        {
            Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White } }
        });
        resources.Add(new Style(typeof(Label))
        {
            Setters = { new Setter { Property = Label.TextColorProperty, Value = Color.Black } }
        });
        Resources = resources;
        Title = "Game Score";

        var homeToolbarItem = new ToolbarItem
        {
            IconImageSource = new FontImageSource
            {
                FontFamily = AppResource<string>("FontAwesomeSolid"),
                Glyph = "\uF015",
                Color = Color.White,
                Size = 25
            }
        };
        homeToolbarItem.SetBinding(MenuItem.CommandProperty, new Binding("PopToOfficialsHomeCommand"));
        ToolbarItems.Add(homeToolbarItem);

        var mainGrid = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            BackgroundColor = AppResource<Color>("TextLightMedium"),
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = new GridLength(70) }
            },
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
            }
        };

        var headerGrid = new Grid
        {
            BackgroundColor = rightBg,
            ColumnSpacing = 0,
            RowSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = new GridLength(50) },
                new ColumnDefinition { Width = new GridLength(50) },
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
            }
        };
        Grid.SetColumnSpan(headerGrid, 2);
        Grid.SetRow(headerGrid, 0);
        Grid.SetColumn(headerGrid, 0);

        var homeTeamStack = new StackLayout
        {
            Padding = new Thickness(10),
            BackgroundColor = leftBg,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Spacing = 0
        };
        Grid.SetColumn(homeTeamStack, 0);

        var homeLogo = new CachedImage
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 30,
            WidthRequest = 30,
            Aspect = Aspect.AspectFit
        };
        homeLogo.SetBinding(CachedImage.SourceProperty, new Binding("Fixture.HomeTeamLogo"));
        homeTeamStack.Children.Add(homeLogo);

        var homeTeamName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold,
            FontSize = 14
        };
        homeTeamName.SetBinding(Label.TextProperty, new Binding("Fixture.HomeTeamName"));
        homeTeamStack.Children.Add(homeTeamName);

        var homeOrgName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 12
        };
        homeOrgName.SetBinding(Label.TextProperty, new Binding("HomeOrgShortName"));
        homeTeamStack.Children.Add(homeOrgName);
        headerGrid.Children.Add(homeTeamStack);

        var homeFill = new BoxView
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            BackgroundColor = leftBg
        };
        Grid.SetColumn(homeFill, 1);
        headerGrid.Children.Add(homeFill);

        var scoreStack = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        Grid.SetColumn(scoreStack, 1);
        Grid.SetColumnSpan(scoreStack, 2);

        var homeScore = new Label
        {
            VerticalOptions = LayoutOptions.CenterAndExpand,
            FontSize = 30,
            LineBreakMode = LineBreakMode.NoWrap,
            TextColor = AppResource<Color>("Green"),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            HorizontalTextAlignment = TextAlignment.End
        };
        homeScore.SetBinding(Label.TextProperty, new Binding("ScoreSummary.HomeScore", stringFormat: "{0}"));
        var homeDisputedTrigger = new DataTrigger(typeof(Label))
        {
            Value = "true",
            Binding = new Binding("IsDisputed")
        };
        homeDisputedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource<Color>("Red") });
        homeScore.Triggers.Add(homeDisputedTrigger);
        scoreStack.Children.Add(homeScore);

        var versusLabel = new Label
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HorizontalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(0, 8, 0, 0),
            FontSize = 20,
            FontAttributes = FontAttributes.Bold,
            Text = "V"
        };
        scoreStack.Children.Add(versusLabel);

        var awayScore = new Label
        {
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            FontSize = 30,
            TextColor = AppResource<Color>("Green"),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            LineBreakMode = LineBreakMode.NoWrap
        };
        awayScore.SetBinding(Label.TextProperty, new Binding("ScoreSummary.AwayScore", stringFormat: "{0}"));
        var awayDisputedTrigger = new DataTrigger(typeof(Label))
        {
            Value = "true",
            Binding = new Binding("IsDisputed")
        };
        awayDisputedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = AppResource<Color>("Red") });
        awayScore.Triggers.Add(awayDisputedTrigger);
        scoreStack.Children.Add(awayScore);
        headerGrid.Children.Add(scoreStack);

        var awayTeamStack = new StackLayout
        {
            Padding = new Thickness(10),
            VerticalOptions = LayoutOptions.FillAndExpand,
            Spacing = 0
        };
        Grid.SetColumn(awayTeamStack, 3);

        var awayLogo = new CachedImage
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 30,
            WidthRequest = 30,
            Aspect = Aspect.AspectFit
        };
        awayLogo.SetBinding(CachedImage.SourceProperty, new Binding("Fixture.AwayTeamLogo"));
        awayTeamStack.Children.Add(awayLogo);

        var awayTeamName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold,
            FontSize = 14
        };
        awayTeamName.SetBinding(Label.TextProperty, new Binding("Fixture.AwayTeamName"));
        awayTeamStack.Children.Add(awayTeamName);

        var awayOrgName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 12
        };
        awayOrgName.SetBinding(Label.TextProperty, new Binding("AwayOrgShortName"));
        awayTeamStack.Children.Add(awayOrgName);
        headerGrid.Children.Add(awayTeamStack);
        mainGrid.Children.Add(headerGrid);

        var backgroundGrid = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
            }
        };
        Grid.SetColumn(backgroundGrid, 0);
        Grid.SetRow(backgroundGrid, 1);
        Grid.SetColumnSpan(backgroundGrid, 2);

        var leftPanel = new PancakeView { BackgroundColor = leftBg };
        Grid.SetColumn(leftPanel, 0);
        backgroundGrid.Children.Add(leftPanel);

        var rightPanel = new PancakeView { BackgroundColor = rightBg };
        Grid.SetColumn(rightPanel, 1);
        backgroundGrid.Children.Add(rightPanel);

        var centreLine = new BoxView
        {
            Color = lineColour,
            WidthRequest = 1,
            Margin = new Thickness(0, 5, 0, 0),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Fill
        };
        Grid.SetColumn(centreLine, 0);
        Grid.SetColumnSpan(centreLine, 2);
        backgroundGrid.Children.Add(centreLine);
        mainGrid.Children.Add(backgroundGrid);

        var pointsList = new CollectionView
        {
            ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView
        };
        Grid.SetRow(pointsList, 1);
        Grid.SetColumn(pointsList, 0);
        Grid.SetColumnSpan(pointsList, 2);
        pointsList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ScoreSummary.Periods"));
        pointsList.ItemTemplate = new DataTemplate(new PointTemplate { root = this }.LoadDataTemplate);
        mainGrid.Children.Add(pointsList);

        var footerGrid = new Grid
        {
            BackgroundColor = AppResource<Color>("SportyBlack")
        };
        Grid.SetColumn(footerGrid, 0);
        Grid.SetColumnSpan(footerGrid, 2);
        Grid.SetRow(footerGrid, 2);

        var submittedLabel = new Label
        {
            FontSize = AppResource<double>("FontSizeSmall"),
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetColumn(submittedLabel, 0);
        submittedLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsDisputed", converter: AppResource<IValueConverter>("InverseBoolValueConverter")));
        submittedLabel.SetBinding(Label.FormattedTextProperty, new Binding("SubmittedFormatted"));
        footerGrid.Children.Add(submittedLabel);

        var editScoreButton = new Button
        {
            Style = AppResource<Style>("BtnPrimary-Outline"),
            TextColor = Color.White,
            Text = "Edit score"
        };
        Grid.SetColumn(editScoreButton, 0);
        editScoreButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed"));
        editScoreButton.SetBinding(Button.CommandProperty, new Binding("EditScoreCommand"));
        footerGrid.Children.Add(editScoreButton);

        var matchReportButton = new Button
        {
            BackgroundColor = AppResource<Color>("Green"),
            Style = AppResource<Style>("BtnPrimary"),
            Text = "View Match Report"
        };
        Grid.SetColumn(matchReportButton, 1);
        matchReportButton.SetBinding(Button.CommandProperty, new Binding("ViewMatchReportCommand"));
        footerGrid.Children.Add(matchReportButton);
        mainGrid.Children.Add(footerGrid);

        Page = this;
        PointsList = pointsList;
        Content = mainGrid;
    }
}
