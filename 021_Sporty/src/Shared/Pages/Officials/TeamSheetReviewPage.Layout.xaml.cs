/*
 * Builds the whole team sheet review page in code: page and label styles, a header with position
 * picker, team and fixture details and tabs, a scrolling member list, a summary footer with two
 * buttons, and a loading overlay over all three rows. Every binding resolves against the page's
 * BindingContext, and the picker handler hands its choice to the model.
 */
using CommunityToolkit.Maui.Layouts;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Officials;

namespace Sporty.Shared.Pages.Officials;

public partial class TeamSheetReviewPage : ContentPage
{
    private TeamSheetReviewPage Page;
    private Picker PositionPicker;
    private ScrollView ScrollView;
    private StackLayout MemberList;
    
    /// <summary>
    /// Detaches itself before clearing the picker, so resetting the selection does not re-enter
    /// this handler.
    /// </summary>
    private void OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (PositionPicker.SelectedItem == null) return;
        var fromPosition = PositionPicker.SelectedItem as string;

        // Entered new position so unbind this method and set as unselected
        PositionPicker.SelectedIndexChanged -= OnSelectedIndexChanged;
        PositionPicker.SelectedItem = null;

        if (BindingContext is not TeamSheetReviewPageModel vm) return;
    
        // The model has no UpdatePosition: its SelectedPosition setter saves the position (SetPosition).
        vm.SelectedPosition = fromPosition;
    }

    private void InitializeComponent()
    {
        Page = this;

        var resources = new ResourceDictionary();
        Resources = resources;
        resources.Add("FontSizeBody", ForPlatforms(10d, 12d));
        resources.Add(new Style(typeof(ContentPage))
        {
            Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White } }
        });
        resources.Add(new Style(typeof(Label))
        {
            Setters = { new Setter { Property = Label.TextColorProperty, Value = Color.FromArgb("#000000") } }
        });
        resources.Add("Title", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = 12d },
                new Setter { Property = Label.TextColorProperty, Value = Color.FromArgb("#697083") }
            }
        });
        resources.Add("AdditionalPositionContainer", new Style(typeof(Sporty.Controls.PancakeView))
        {
            Setters =
            {
                new Setter
                {
                    Property = Sporty.Controls.PancakeView.CornerRadiusProperty,
                    Value = ForPlatforms(new CornerRadius(10), new CornerRadius(10))
                }
            }
        });
        resources.Add("AdditionalPositionLabel", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                new Setter { Property = Label.PaddingProperty, Value = new Thickness(15, 3, 15, 5) },
                new Setter { Property = Label.FontSizeProperty, Value = FindResource("FontSizeBody") },
                new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = new Microsoft.Maui.Controls.Internals.DynamicResource("GameDayIconColour")
                }
            }
        });

        Title = "Game Day Team";

        var homeIcon = new FontImageSource
        {
            Glyph = "\uF015",
            Color = Colors.White,
            Size = 25
        };
        homeIcon.SetValue(FontImageSource.FontFamilyProperty, FindResource("FontAwesomeSolid"));
        var homeItem = new ToolbarItem { IconImageSource = homeIcon };
        homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
        ToolbarItems.Add(homeItem);

        var pageGrid = new Grid
        {
            RowSpacing = 0,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto)
            }
        };

        PositionPicker = new Picker { StyleId = "PositionPicker" };
        Grid.SetRow(PositionPicker, 0);
        PositionPicker.SetBinding(Picker.SelectedItemProperty, "SelectedPosition");
        PositionPicker.SetBinding(Picker.ItemsSourceProperty, "AvailablePositions");
        pageGrid.Children.Add(PositionPicker);

        var headerGrid = new Grid
        {
            RowSpacing = 0,
            Padding = new Thickness(0, 15, 0, 0),
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            },
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(10, GridUnitType.Star)),
                new ColumnDefinition(new GridLength(8, GridUnitType.Star))
            }
        };
        Grid.SetRow(headerGrid, 0);
        headerGrid.SetValue(VisualElement.BackgroundColorProperty, FindResource("DarkBackground"));

        var teamStack = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start,
            Margin = new Thickness(20, 0, 10, 0),
            Spacing = 0
        };
        Grid.SetColumn(teamStack, 0);

        var teamNameLabel = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontAttributes = FontAttributes.Bold,
            FontSize = ForPlatforms(10d, 14d)
        };
        teamNameLabel.SetBinding(Label.TextProperty, "TeamName");
        teamStack.Children.Add(teamNameLabel);

        var orgLabel = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontSize = ForPlatforms(10d, 14d)
        };
        orgLabel.SetBinding(Label.TextProperty, "OrgShortName");
        teamStack.Children.Add(orgLabel);
        headerGrid.Children.Add(teamStack);

        var fixtureStack = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start,
            Spacing = 0
        };
        Grid.SetColumn(fixtureStack, 1);

        var startLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = ForPlatforms(10d, 14d)
        };
        startLabel.SetBinding(Label.TextProperty, "Fixture.GameStartDayTime");
        fixtureStack.Children.Add(startLabel);

        var locationLabel = new Label { FontSize = ForPlatforms(10d, 14d) };
        locationLabel.SetBinding(Label.TextProperty, "Fixture.Location");
        fixtureStack.Children.Add(locationLabel);
        headerGrid.Children.Add(fixtureStack);

        var navigationTab = new SoftballTeamsNavigationTab();
        navigationTab.SetBinding(SoftballTeamsNavigationTab.ActiveTextProperty, "Config.ActiveTabText");
        Grid.SetRow(navigationTab, 1);
        Grid.SetColumnSpan(navigationTab, 2);
        navigationTab.SetBinding(SoftballTeamsNavigationTab.LineupCommandProperty, "LineupCommand");
        navigationTab.SetBinding(SoftballTeamsNavigationTab.NumberCommandProperty, "NumberCommand");
        navigationTab.SetBinding(SoftballTeamsNavigationTab.ReviewCommandProperty, "ReviewCommand");
        navigationTab.SetBinding(SoftballTeamsNavigationTab.TeamCommandProperty, "TeamCommand");
        headerGrid.Children.Add(navigationTab);

        var orderBar = new OrderBar { BackgroundColor = Colors.White };
        orderBar.SetBinding(OrderBar.ItemSelectedCommandProperty, "OrderSelectedCommand");
        orderBar.SetBinding(VisualElement.IsVisibleProperty, "Config.HasSortingHeader");
        orderBar.SetValue(Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, new Thickness(10, 0, 0, 2));
        Grid.SetRow(orderBar, 2);
        Grid.SetColumnSpan(orderBar, 2);
        headerGrid.Children.Add(orderBar);
        pageGrid.Children.Add(headerGrid);

        var dockLayout = new DockLayout();
        Grid.SetRow(dockLayout, 1);

        ScrollView = new ScrollView { StyleId = "ScrollView" };
        MemberList = new StackLayout
        {
            StyleId = "MemberList",
            BackgroundColor = Colors.White
        };
        MemberList.SetBinding(BindableLayout.ItemsSourceProperty, "Members");
        BindableLayout.SetItemTemplate(MemberList, new DataTemplate(LoadMemberTemplate));
        ScrollView.Content = MemberList;
        dockLayout.Children.Add(ScrollView);
        pageGrid.Children.Add(dockLayout);

        var noPlayersLabel = new Label
        {
            Text = "No players",
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            FontSize = (double)(OnPlatform<double>)FindResource("NamedFontSizeLarge")
        };
        noPlayersLabel.SetBinding(VisualElement.IsVisibleProperty, "HasNoPlayers");
        Grid.SetRow(noPlayersLabel, 1);
        pageGrid.Children.Add(noPlayersLabel);

        var footerStack = new StackLayout { Spacing = 0 };
        Grid.SetRow(footerStack, 2);

        var summaryStack = new StackLayout
        {
            Spacing = 0,
            Orientation = StackOrientation.Vertical
        };
        summaryStack.SetBinding(VisualElement.IsVisibleProperty, "ShowSummaryLabel");
        summaryStack.SetValue(VisualElement.BackgroundColorProperty, FindResource("DarkBackground"));

        var summaryLabel = new Label
        {
            Margin = new Thickness(10, 0, 0, 0),
            HeightRequest = 50,
            FontSize = (double)(OnPlatform<double>)FindResource("FontSizeSmall"),
            VerticalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        summaryLabel.SetBinding(Label.FormattedTextProperty, "SummaryLabel");
        summaryStack.Children.Add(summaryLabel);
        footerStack.Children.Add(summaryStack);

        var buttonGrid = new Grid
        {
            HeightRequest = 70,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            BackgroundColor = Color.FromArgb("#FFFFFF")
        };

        var leftButton = new Button();
        Grid.SetColumn(leftButton, 0);
        leftButton.SetValue(VisualElement.StyleProperty, FindResource("BtnOfficials-Clear"));
        leftButton.SetBinding(Button.TextProperty, "LeftButtonText");
        leftButton.SetBinding(Button.CommandProperty, "LeftButtonCommand");
        buttonGrid.Children.Add(leftButton);

        var rightButton = new Button();
        Grid.SetColumn(rightButton, 1);
        rightButton.SetValue(VisualElement.StyleProperty, FindResource("BtnOfficials"));
        rightButton.SetBinding(Button.CommandProperty, "RightButtonCommand");
        rightButton.SetBinding(Button.TextProperty, "RightButtonText");
        buttonGrid.Children.Add(rightButton);
        footerStack.Children.Add(buttonGrid);
        pageGrid.Children.Add(footerStack);

        var loadingView = new LoadingView();
        Grid.SetRow(loadingView, 0);
        Grid.SetRowSpan(loadingView, 3);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        pageGrid.Children.Add(loadingView);

        Content = pageGrid;
    }

    /// <summary>
    /// Checks page resources first, then application resources, and yields null when neither has
    /// the key.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value)) return value;
        return Microsoft.Maui.Controls.Application.Current?.Resources.TryGetValue(key, out value) == true ? value : null;
    }

    /// <summary>
    /// Platforms other than iOS and Android get default(T).
    /// </summary>
    private static OnPlatform<T> ForPlatforms<T>(T iOS, T android) => new()
    {
        Platforms =
        {
            new On { Platform = new List<string> { "iOS" }, Value = iOS },
            new On { Platform = new List<string> { "Android" }, Value = android }
        }
    };
}
