/*
 * Builds the team-selection page in code. It sets up page styles, then a three-row grid: a header
 * showing team and fixture details, a scrolling list of players and team officials, and a footer
 * with a selection count and action buttons. Overlays show the empty and loading states. All
 * values bind by property name to the page's binding context.
 */
using Sporty.Maui.Converters;
using System.Collections.Generic;
using Autofac;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using GarmeRen;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamBuilderPage : ContentPage
{
    private ContentPage Page;
    /// <summary>
    /// Both lists take their column count from ColumnCount and get their item templates from
    /// CreateTeamMemberTemplate.
    /// </summary>
    private CollectionView PlayerList, OfficialsList;

    private void InitializeComponent()
    {
        var collectionNotEmptyConverter = new Sporty.Shared.Converters.CollectionHasAnyConverter();

        var pageStyle = new Style(typeof(ContentPage));
        pageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White });

        var labelStyle = new Style(typeof(Label));
        labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.Black });

        var borderColour = Color.FromArgb("#1C1D25");
        var selectTeamStyle = new Style(typeof(Button));
        selectTeamStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White });
        selectTeamStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
        selectTeamStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        selectTeamStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 60d });
        selectTeamStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 1 });
        selectTeamStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = borderColour });
        selectTeamStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = borderColour });
        selectTeamStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 2d });
        selectTeamStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(10, 0, 5, 0) });
        selectTeamStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 12d });

        var resources = new ResourceDictionary();
        resources.Add("CollectionNotEmptyConverter", collectionNotEmptyConverter);
        resources.Add(pageStyle);
        resources.Add(labelStyle);
        resources.Add("SelectTeam", selectTeamStyle);
        Resources = resources;

        Page = this;
        Title = "Select Team For Game";

        var homeIcon = new FontImageSource
        {
            Glyph = "\uF015",
            Color = Colors.White,
            Size = 25
        };
        homeIcon.SetValue(FontImageSource.FontFamilyProperty, FindStaticResource("FontAwesomeSolid"));
        var homeItem = new ToolbarItem { IconImageSource = homeIcon };
        homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
        ToolbarItems.Add(homeItem);

        var mainGrid = new Grid { RowSpacing = 0 };
        mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        var connectionStatusBar = new ConnectionStatusBar();
        Grid.SetRow(connectionStatusBar, 0);
        mainGrid.Children.Add(connectionStatusBar);

        var headerGrid = new Grid
        {
            RowSpacing = 0,
            Padding = new Thickness(0, 15, 0, 15),
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)),
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(10, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(8, GridUnitType.Star)))
        };
        Grid.SetRow(headerGrid, 0);
        headerGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowOrgDetails");
        headerGrid.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("DarkBackground"));

        var teamDetails = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start,
            Margin = new Thickness(20, 0, 10, 0),
            Spacing = 0
        };
        Grid.SetColumn(teamDetails, 0);

        var teamNameLabel = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontAttributes = FontAttributes.Bold,
            FontSize = HeaderFontSize()
        };
        teamNameLabel.SetBinding(Label.TextProperty, "Team.TeamName");
        teamDetails.Children.Add(teamNameLabel);

        var orgNameLabel = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontSize = HeaderFontSize()
        };
        orgNameLabel.SetBinding(Label.TextProperty, "OrgShortName");
        teamDetails.Children.Add(orgNameLabel);
        headerGrid.Children.Add(teamDetails);

        var fixtureDetails = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start,
            Spacing = 0
        };
        Grid.SetColumn(fixtureDetails, 1);

        var gameStartLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = HeaderFontSize()
        };
        gameStartLabel.SetBinding(Label.TextProperty, "Fixture.GameStartDayTime");
        fixtureDetails.Children.Add(gameStartLabel);

        var locationLabel = new Label { FontSize = HeaderFontSize() };
        locationLabel.SetBinding(Label.TextProperty, "Fixture.Location");
        fixtureDetails.Children.Add(locationLabel);
        headerGrid.Children.Add(fixtureDetails);

        var navigationTab = new SoftballTeamsNavigationTab();
        navigationTab.SetBinding(VisualElement.IsVisibleProperty, "IsSoftball");
        navigationTab.SetValue(SoftballTeamsNavigationTab.ActiveTextProperty, "Team");
        Grid.SetRow(navigationTab, 1);
        Grid.SetColumnSpan(navigationTab, 2);
        navigationTab.SetBinding(SoftballTeamsNavigationTab.LineupCommandProperty, "LineupCommand");
        navigationTab.SetBinding(SoftballTeamsNavigationTab.NumberCommandProperty, "NumberCommand");
        navigationTab.SetBinding(SoftballTeamsNavigationTab.TeamCommandProperty, "TeamCommand");
        navigationTab.SetBinding(SoftballTeamsNavigationTab.ReviewCommandProperty, "ReviewCommand");
        headerGrid.Children.Add(navigationTab);
        mainGrid.Children.Add(headerGrid);

        var listGrid = new Grid();
        Grid.SetRow(listGrid, 1);

        var scrollView = new ScrollView();
        var listStack = new StackLayout
        {
            Spacing = 10,
            Padding = new Thickness(5)
        };

        PlayerList = new CollectionView { Margin = new Thickness(0) };
        PlayerList.SetBinding(ItemsView.ItemsSourceProperty, "Players");
        var playerLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical);
        playerLayout.SetBinding(GridItemsLayout.SpanProperty, "ColumnCount");
        PlayerList.ItemsLayout = playerLayout;
        PlayerList.ItemTemplate = CreateTeamMemberTemplate();
        listStack.Children.Add(PlayerList);

        var teamOfficialsLabel = new Label
        {
            Text = "Team Officials",
            FontAttributes = FontAttributes.Bold,
            TextColor = Colors.White,
            Padding = new Thickness(10)
        };
        teamOfficialsLabel.SetDynamicResource(VisualElement.BackgroundColorProperty, "GameDayIconColour");
        teamOfficialsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TeamOfficials", converter: collectionNotEmptyConverter));
        listStack.Children.Add(teamOfficialsLabel);

        OfficialsList = new CollectionView { Margin = new Thickness(0) };
        OfficialsList.SetBinding(ItemsView.ItemsSourceProperty, "TeamOfficials");
        var officialsLayout = new GridItemsLayout(ItemsLayoutOrientation.Vertical);
        officialsLayout.SetBinding(GridItemsLayout.SpanProperty, "ColumnCount");
        OfficialsList.ItemsLayout = officialsLayout;
        OfficialsList.ItemTemplate = CreateTeamMemberTemplate();
        listStack.Children.Add(OfficialsList);

        scrollView.Content = listStack;
        listGrid.Children.Add(scrollView);
        mainGrid.Children.Add(listGrid);

        var footer = new StackLayout { Spacing = 0 };
        Grid.SetRow(footer, 2);

        var summary = new StackLayout
        {
            Padding = new Thickness(10),
            Spacing = 0,
            Orientation = StackOrientation.Vertical
        };
        summary.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("DarkBackground"));

        var selectedCountLabel = new Label
        {
            FontSize = (double)(OnPlatform<double>)FindStaticResource("NamedFontSizeSmall"),
            VerticalOptions = LayoutOptions.End,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            FontAttributes = FontAttributes.Bold
        };
        selectedCountLabel.SetBinding(Label.TextProperty, new Binding("SelectedMemberCount", stringFormat: "{0} Members Selected"));
        summary.Children.Add(selectedCountLabel);

        var teamSizeLabel = new Label
        {
            FontSize = (double)(OnPlatform<double>)FindStaticResource("NamedFontSizeSmall"),
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        teamSizeLabel.SetBinding(Label.TextProperty, "TeamSizeLine2");
        summary.Children.Add(teamSizeLabel);
        footer.Children.Add(summary);

        var buttonGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)),
            HeightRequest = 70,
            BackgroundColor = Colors.White
        };
        buttonGrid.SetBinding(VisualElement.IsVisibleProperty, "IsParentPage");

        var pickButton = new Button();
        Grid.SetColumn(pickButton, 0);
        pickButton.SetBinding(Button.CommandProperty, "PickFromOtherTeamsCommand");
        pickButton.SetValue(VisualElement.StyleProperty, FindStaticResource("BtnOfficials-Clear"));
        pickButton.FontSize = 9;
        pickButton.SetBinding(Button.TextProperty, "PickFromOtherSquadLabel");
        buttonGrid.Children.Add(pickButton);

        var doneButton = new Button();
        Grid.SetColumn(doneButton, 1);
        doneButton.SetBinding(Button.CommandProperty, "ViewTeamCommand");
        doneButton.SetValue(VisualElement.StyleProperty, FindStaticResource("BtnOfficials"));
        doneButton.Text = "DONE";
        buttonGrid.Children.Add(doneButton);
        footer.Children.Add(buttonGrid);
        mainGrid.Children.Add(footer);

        var noPlayersLabel = new Label
        {
            Text = "No players",
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            FontSize = (double)(OnPlatform<double>)FindStaticResource("NamedFontSizeLarge")
        };
        noPlayersLabel.SetBinding(VisualElement.IsVisibleProperty, "HasNoPlayers");
        Grid.SetRow(noPlayersLabel, 1);
        mainGrid.Children.Add(noPlayersLabel);

        var loadingView = new LoadingView();
        Grid.SetRow(loadingView, 0);
        Grid.SetRowSpan(loadingView, 3);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        mainGrid.Children.Add(loadingView);

        Content = mainGrid;
    }

    private static double HeaderFontSize()
    {
        // Converting to double on return picks the value for the running platform: 10 on iOS and
        // 14 on Android.
        var fontSize = new OnPlatform<double>();
        fontSize.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 10d });
        fontSize.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 14d });
        return fontSize;
    }

    private object FindStaticResource(string key)
    {
        // Page resources are searched first, so local keys resolve only after Resources has been
        // assigned in InitializeComponent.
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
            return value;
        // Returns null when the key is in neither the page nor the application resources.
        return null;
    }
}
