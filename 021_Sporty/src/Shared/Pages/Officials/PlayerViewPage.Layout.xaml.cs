/*
 * Builds the player detail page in code. It fills a local style dictionary, then lays out pickers,
 * a header, a scrollable body of bound labels and switches with action buttons, and a loading
 * overlay spanning both grid rows. Style lookups for keys such as Blue or Red, which the local
 * dictionary lacks, fall through to application resources.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Layouts;
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Officials;

public partial class PlayerViewPage : ContentPage
{
    private ContentPage Page;
    private Picker PositionPicker, RugbyLeaguePositionPicker;
    private Image PlayerImage;
    private Switch IsFrontRow, IsStarting, IsCaptain, IsGoalkeeper;
    /// <summary>
    /// These attributes let callers treat every listed field as non-null once this method returns.
    /// </summary>
    [MemberNotNull(nameof(Page))]
    [MemberNotNull(nameof(PositionPicker))]
    [MemberNotNull(nameof(RugbyLeaguePositionPicker))]
    [MemberNotNull(nameof(PlayerImage))]
    [MemberNotNull(nameof(IsFrontRow))]
    [MemberNotNull(nameof(IsStarting))]
    [MemberNotNull(nameof(IsCaptain))]
    [MemberNotNull(nameof(IsGoalkeeper))]
    private void InitializeComponent()
    {
        Page = this;

        var resources = new ResourceDictionary();
        Resources = resources;

        resources.Add(new Style(typeof(ContentPage))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromArgb("#ffffff") }
            }
        });
        resources.Add(new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.TextColorProperty, Value = Color.FromArgb("#000000") }
            }
        });
        resources.Add("Title", new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = 12d },
                new Setter { Property = Label.TextColorProperty, Value = Color.FromArgb("#697083") }
            }
        });
        resources.Add("OpFontSize", new OnPlatform<double>
        {
            Platforms =
            {
                new On { Platform = new List<string> { "iOS" }, Value = 11d },
                new On { Platform = new List<string> { "Android" }, Value = 12d }
            }
        });

        var textStyle = new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.FontSizeProperty, Value = FindStaticResource("OpFontSize") }
            }
        };
        resources.Add("Text", textStyle);

        var selectTeamStyle = new Style(typeof(Button))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromArgb("#ffffff") },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill },
                new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d },
                new Setter { Property = Button.CornerRadiusProperty, Value = 0 },
                new Setter { Property = Button.BorderColorProperty, Value = FindStaticResource("Blue") },
                new Setter { Property = Button.TextColorProperty, Value = FindStaticResource("Blue") },
                new Setter { Property = Button.BorderWidthProperty, Value = 2d },
                new Setter { Property = View.MarginProperty, Value = new Thickness(0) },
                new Setter { Property = Button.FontSizeProperty, Value = 12d }
            }
        };
        resources.Add("SelectTeam", selectTeamStyle);

        var scoreGameStyle = new Style(typeof(Button))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromArgb("#ffffff") },
                new Setter { Property = Button.TextColorProperty, Value = FindStaticResource("Red") },
                new Setter { Property = Button.BorderColorProperty, Value = FindStaticResource("Red") },
                new Setter { Property = Button.BorderWidthProperty, Value = 2d },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill },
                new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d },
                new Setter { Property = Button.CornerRadiusProperty, Value = 0 },
                new Setter { Property = View.MarginProperty, Value = new Thickness(0) },
                new Setter { Property = Button.FontSizeProperty, Value = 12d }
            }
        };
        resources.Add("ScoreGame", scoreGameStyle);

        // Toolbar
        var homeIcon = new FontImageSource
        {
            Glyph = "\uF015",
            Color = Colors.White,
            Size = 25d
        };
        homeIcon.SetValue(FontImageSource.FontFamilyProperty, FindStaticResource("FontAwesomeSolid"));
        var homeItem = new ToolbarItem { IconImageSource = homeIcon };
        homeItem.SetBinding(MenuItem.CommandProperty, new Binding("PopToOfficialsHomeCommand"));
        ToolbarItems.Add(homeItem);

        var rootGrid = new Grid
        {
            RowSpacing = 0d,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star)
            }
        };

        // Pickers
        PositionPicker = new Picker { Title = "Choose number" };
        Grid.SetRow(PositionPicker, 0);
        PositionPicker.SetBinding(Picker.ItemsSourceProperty, new Binding("AvailablePositions"));
        rootGrid.Children.Add(PositionPicker);

        RugbyLeaguePositionPicker = new Picker { Title = "Choose Position" };
        Grid.SetRow(RugbyLeaguePositionPicker, 0);
        RugbyLeaguePositionPicker.SetBinding(Picker.ItemsSourceProperty, new Binding("RugbyLeaguePositions"));
        RugbyLeaguePositionPicker.ItemDisplayBinding = new Binding("DisplayText");
        rootGrid.Children.Add(RugbyLeaguePositionPicker);

        // Header
        double headerFontSize = new OnPlatform<double>
        {
            Platforms =
            {
                new On { Platform = new List<string> { "iOS" }, Value = 10d },
                new On { Platform = new List<string> { "Android" }, Value = 14d }
            }
        };

        var headerGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            Padding = new Thickness(0, 15, 0, 15)
        };
        Grid.SetRow(headerGrid, 0);
        headerGrid.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("DarkBackground"));

        var teamStack = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start,
            Margin = new Thickness(20, 0, 10, 0),
            Spacing = 0d
        };
        Grid.SetColumn(teamStack, 0);

        var teamNameLabel = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontAttributes = FontAttributes.Bold,
            FontSize = headerFontSize
        };
        teamNameLabel.SetBinding(Label.TextProperty, new Binding("Team.TeamName"));
        teamStack.Children.Add(teamNameLabel);

        var orgLabel = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontSize = headerFontSize
        };
        orgLabel.SetBinding(Label.TextProperty, new Binding("OrgShortName"));
        teamStack.Children.Add(orgLabel);
        headerGrid.Children.Add(teamStack);

        var fixtureStack = new StackLayout
        {
            VerticalOptions = LayoutOptions.Start,
            Spacing = 0d
        };
        Grid.SetColumn(fixtureStack, 1);

        var startLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = headerFontSize
        };
        startLabel.SetBinding(Label.TextProperty, new Binding("Fixture.GameStartDayTime"));
        fixtureStack.Children.Add(startLabel);

        var locationLabel = new Label { FontSize = headerFontSize };
        locationLabel.SetBinding(Label.TextProperty, new Binding("Fixture.Location"));
        fixtureStack.Children.Add(locationLabel);
        headerGrid.Children.Add(fixtureStack);
        rootGrid.Children.Add(headerGrid);

        // Body
        var dock = new DockLayout { Margin = new Thickness(10) };
        Grid.SetRow(dock, 1);

        var contentStack = new StackLayout();

        var imageGrid = new Grid
        {
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star) },
            RowDefinitions = { new RowDefinition(GridLength.Star) }
        };

        var uploadStack = new StackLayout();
        uploadStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanEdit"));

        var uploadLabel = new Label
        {
            BackgroundColor = Colors.LightGray,
            TextColor = Colors.White,
            Padding = new Thickness(5),
            FontSize = 100d,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            Text = "\uF234"
        };
        uploadLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Member.NoPlayerImage"));
        uploadLabel.SetValue(Label.FontFamilyProperty, FindStaticResource("FontAwesomeSolid"));
        uploadLabel.SetBinding(VisualElement.HeightRequestProperty, new Binding("ImageWidth"));
        uploadLabel.SetBinding(VisualElement.WidthRequestProperty, new Binding("ImageWidth"));
        var uploadTap = new TapGestureRecognizer();
        uploadTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("UploadImageCommand"));
        uploadLabel.GestureRecognizers.Add(uploadTap);
        uploadStack.Children.Add(uploadLabel);
        imageGrid.Children.Add(uploadStack);

        PlayerImage = new Image { Aspect = Aspect.AspectFill };
        PlayerImage.SetBinding(VisualElement.HeightRequestProperty, new Binding("ImageWidth"));
        PlayerImage.SetBinding(VisualElement.WidthRequestProperty, new Binding("ImageWidth"));
        PlayerImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("Member.NoPlayerImage",
            converter: (IValueConverter)FindStaticResource("InverseBoolValueConverter")));
        Grid.SetRow(PlayerImage, 0);
        PlayerImage.SetBinding(Image.SourceProperty, new Binding("PlayerImage",
            converter: (IValueConverter)FindStaticResource("PlayerImageOrDefaultConverter")));
        imageGrid.Children.Add(PlayerImage);

        var rotateLabel = new Label
        {
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.Start,
            TextColor = Colors.Green,
            Padding = new Thickness(5),
            FontSize = 25d,
            Text = "\uF2F9"
        };
        Grid.SetRow(rotateLabel, 0);
        rotateLabel.SetValue(Label.FontFamilyProperty, FindStaticResource("FontAwesomeSolid"));
        var rotateTap = new TapGestureRecognizer();
        rotateTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("RotateImageCommand"));
        rotateLabel.GestureRecognizers.Add(rotateTap);
        imageGrid.Children.Add(rotateLabel);
        contentStack.Children.Add(imageGrid);

        var detailsStack = new StackLayout();

        var idStack = new StackLayout { Orientation = StackOrientation.Horizontal };

        var rugbyIdLabel = new Label { Style = textStyle };
        rugbyIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsRugby"));
        rugbyIdLabel.SetBinding(Label.TextProperty, new Binding("Member.RugbyId", stringFormat: "Rugby Id - {0}"));
        idStack.Children.Add(rugbyIdLabel);

        var personIdLabel = new Label { Style = textStyle };
        personIdLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsRugby",
            converter: (IValueConverter)FindStaticResource("InverseBoolValueConverter")));
        personIdLabel.SetBinding(Label.TextProperty, new Binding("Member.MemberId", stringFormat: "Person Id - {0}"));
        idStack.Children.Add(personIdLabel);

        var dispensationLabel = new Label
        {
            Style = textStyle,
            Text = "*",
            TextColor = Colors.Red
        };
        dispensationLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Member.HasDispensation"));
        idStack.Children.Add(dispensationLabel);
        detailsStack.Children.Add(idStack);

        var positionStack = new StackLayout { Orientation = StackOrientation.Horizontal };

        var positionCaptionLabel = new Label { Style = textStyle };
        positionCaptionLabel.SetBinding(Label.TextProperty, new Binding("PositionOrNumber", stringFormat: "{0}:"));
        positionStack.Children.Add(positionCaptionLabel);

        var positionValueLabel = new Label { Style = textStyle };
        positionValueLabel.SetBinding(Label.TextProperty, new Binding("Member.Position", stringFormat: "{0}"));
        positionStack.Children.Add(positionValueLabel);
        detailsStack.Children.Add(positionStack);

        var separator = new BoxView
        {
            HeightRequest = 1d,
            Margin = new Thickness(0, 5, 0, 10)
        };
        separator.SetValue(BoxView.ColorProperty, FindStaticResource("DarkBackground"));
        detailsStack.Children.Add(separator);

        Label CreateOptionLabel(string text)
        {
            var label = new Label
            {
                Style = textStyle,
                FontAttributes = FontAttributes.Bold,
                VerticalTextAlignment = TextAlignment.Center,
                Text = text
            };
            label.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindStaticResource("NamedFontSizeMedium"));
            label.SetValue(Label.TextColorProperty, FindStaticResource("TextLightDark"));
            return label;
        }

        Switch CreateOptionSwitch(string togglePath)
        {
            var toggle = new Switch { HorizontalOptions = LayoutOptions.End };
            toggle.SetBinding(VisualElement.IsEnabledProperty, new Binding("CanEdit"));
            toggle.SetBinding(Switch.IsToggledProperty, new Binding(togglePath));
            return toggle;
        }

        var frontRowStack = new StackLayout { Orientation = StackOrientation.Horizontal };
        frontRowStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanSetFrontRow"));
        frontRowStack.Children.Add(CreateOptionLabel("Front Row"));
        IsFrontRow = CreateOptionSwitch("Member.IsFrontRow");
        IsFrontRow.Toggled += IsFrontRow_OnToggled;
        frontRowStack.Children.Add(IsFrontRow);
        detailsStack.Children.Add(frontRowStack);

        var startingStack = new StackLayout { Orientation = StackOrientation.Horizontal };
        startingStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanSetStarting"));
        startingStack.Children.Add(CreateOptionLabel("Starting"));
        IsStarting = CreateOptionSwitch("Member.IsStarting");
        IsStarting.Toggled += IsStarting_OnToggled;
        startingStack.Children.Add(IsStarting);
        detailsStack.Children.Add(startingStack);

        var captainStack = new StackLayout { Orientation = StackOrientation.Horizontal };
        captainStack.Children.Add(CreateOptionLabel("Captain"));
        IsCaptain = CreateOptionSwitch("Member.IsCaptain");
        IsCaptain.Toggled += IsCaptain_OnToggled;
        captainStack.Children.Add(IsCaptain);
        detailsStack.Children.Add(captainStack);

        var goalkeeperStack = new StackLayout { Orientation = StackOrientation.Horizontal };
        goalkeeperStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanSetGoalkeeper"));
        goalkeeperStack.Children.Add(CreateOptionLabel("Goalkeeper"));
        IsGoalkeeper = CreateOptionSwitch("Member.IsGoalkeeper");
        IsGoalkeeper.Toggled += IsGoalkeeper_OnToggled;
        goalkeeperStack.Children.Add(IsGoalkeeper);
        detailsStack.Children.Add(goalkeeperStack);

        var rugbyLeaguePositionStack = new StackLayout { Orientation = StackOrientation.Horizontal };
        rugbyLeaguePositionStack.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanSetRugbyLeaguePosition"));
        var rugbyLeaguePositionTap = new TapGestureRecognizer();
        rugbyLeaguePositionTap.Tapped += RugbyLeaguePositionLabel_OnTapped;
        rugbyLeaguePositionStack.GestureRecognizers.Add(rugbyLeaguePositionTap);
        rugbyLeaguePositionStack.Children.Add(CreateOptionLabel("Position"));

        var additionalPositionLabel = new Label
        {
            Style = textStyle,
            HorizontalOptions = LayoutOptions.End,
            VerticalTextAlignment = TextAlignment.Center
        };
        additionalPositionLabel.SetValue(Label.FontSizeProperty, (double)(OnPlatform<double>)FindStaticResource("NamedFontSizeMedium"));
        additionalPositionLabel.SetValue(Label.TextColorProperty, FindStaticResource("TextLightDark"));
        additionalPositionLabel.SetBinding(Label.TextProperty, new Binding("AdditionalPosition1"));
        rugbyLeaguePositionStack.Children.Add(additionalPositionLabel);
        detailsStack.Children.Add(rugbyLeaguePositionStack);
        contentStack.Children.Add(detailsStack);

        // Actions
        var actionsGrid = new Grid
        {
            VerticalOptions = LayoutOptions.EndAndExpand,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            BackgroundColor = Color.FromArgb("#ffffff")
        };
        actionsGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("CanEdit"));

        var setPositionButton = new Button { Style = selectTeamStyle };
        Grid.SetColumn(setPositionButton, 0);
        setPositionButton.Clicked += SetPosition_OnClicked;
        setPositionButton.SetBinding(Button.TextProperty, new Binding("SetX"));
        actionsGrid.Children.Add(setPositionButton);

        var removePlayerButton = new Button
        {
            Style = scoreGameStyle,
            Text = "Remove Player"
        };
        Grid.SetColumn(removePlayerButton, 1);
        removePlayerButton.SetBinding(Button.CommandProperty, new Binding("RemovePlayerCommand"));
        actionsGrid.Children.Add(removePlayerButton);
        contentStack.Children.Add(actionsGrid);

        var scrollView = new ScrollView
        {
            VerticalOptions = LayoutOptions.Fill,
            Content = contentStack
        };
        dock.Children.Add(scrollView);
        rootGrid.Children.Add(dock);

        var loadingView = new LoadingView();
        Grid.SetRow(loadingView, 0);
        Grid.SetRowSpan(loadingView, 2);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading"));
        rootGrid.Children.Add(loadingView);

        Content = rootGrid;
    }

    private object FindStaticResource(string key)
    {
        // Page resources take precedence over application resources. A key found in neither throws
        // instead of returning null.
        if (Resources.TryGetValue(key, out var value))
            return value;

        if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
            return value;

        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
