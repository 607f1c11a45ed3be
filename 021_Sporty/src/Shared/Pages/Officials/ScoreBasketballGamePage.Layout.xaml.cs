/*
 * Builds the basketball scoring page in code: it registers converters, colours and styles as page
 * resources, then lays out a four-row grid. The rows hold a connection bar with a team header, a
 * scrolling list of scoring periods, the player picker with home and away score tiles, and a clock
 * footer. Loading, confirmation and submitting overlays span all four rows. Every value binds by
 * path to the BindingContext, and the score tiles and start button pass string parameters to the
 * bound ActionCommand.
 */
using CommunityToolkit.Maui.Layouts;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Controls;
using GarmeRen.General;
using Sporty.Shared.Converters;
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Officials;

/// <summary>
/// Represents a page for Basketball for officials
/// </summary>
public partial class ScoreBasketballGamePage : ContentPage
{

    /// <summary>
    /// Set at the end of InitializeComponent, together with the next three fields, after the same
    /// controls are registered by these names in the page's name scope.
    /// </summary>
    private ContentPage Page;
    private Picker PlayerPicker;
    private ScrollView Scrollie;
    private VerticalStackLayout PointsList;

    private void InitializeComponent()
    {
        var mainColour = Colors.DodgerBlue;
        var blueBlack = Color.FromArgb("#25293F");

        var pageStyle = new Style(typeof(ContentPage))
        {
            Setters = { CreateSetter(VisualElement.BackgroundColorProperty, Colors.White) }
        };
        var modalShadeStyle = new Style(typeof(BoxView))
        {
            Setters =
            {
                CreateSetter(BoxView.ColorProperty, blueBlack),
                CreateSetter(VisualElement.OpacityProperty, 0.9),
                CreateSetter(View.VerticalOptionsProperty, LayoutOptions.FillAndExpand)
            }
        };
        var navigationPageStyle = new Style(typeof(NavigationPage))
        {
            Setters =
            {
                CreateSetter(NavigationPage.BarTextColorProperty, Colors.White),
                CreateSetter(NavigationPage.BarBackgroundColorProperty, mainColour)
            }
        };
        var labelStyle = new Style(typeof(Label))
        {
            Setters = { CreateSetter(Label.TextColorProperty, Colors.Black) }
        };
        var buttonStyle = new Style(typeof(Button))
        {
            BaseResourceKey = "DefaultButtonStyle",
            Setters =
            {
                CreateSetter(Button.CornerRadiusProperty, 10),
                CreateSetter(Button.TextColorProperty, Colors.White)
            }
        };
        var foulButtonStyle = CreateTileStyle(CreateSetter(PancakeView.BorderProperty, CreateBorder(Colors.Red)));
        var scoreButtonOutlineStyle = CreateTileStyle(CreateSetter(PancakeView.BorderProperty, CreateBorder(Colors.Green)));
        var scoreButtonSolidStyle = CreateTileStyle(CreateSetter(VisualElement.BackgroundColorProperty, Colors.Green));
        var scoreButtonLabel1Style = new Style(typeof(Label))
        {
            Setters =
            {
                CreateSetter(Label.HorizontalTextAlignmentProperty, TextAlignment.Center),
                CreateSetter(Label.FontSizeProperty, 20d),
                CreateSetter(Label.FontAttributesProperty, FontAttributes.Bold),
                CreateSetter(Label.TextColorProperty, Colors.White)
            }
        };
        var scoreButtonLabel2Style = new Style(typeof(Label))
        {
            Setters =
            {
                CreateSetter(Label.HorizontalTextAlignmentProperty, TextAlignment.Center),
                CreateSetter(Label.FontSizeProperty, 11d),
                CreateSetter(Label.TextColorProperty, Colors.White)
            }
        };
        var foulStyle = new Style(typeof(Label))
        {
            Setters =
            {
                CreateSetter(Label.HorizontalTextAlignmentProperty, TextAlignment.Center),
                CreateSetter(Label.FontSizeProperty, 20d),
                CreateSetter(Label.TextColorProperty, Colors.Red)
            }
        };

        var resources = new ResourceDictionary();
        resources.Add("PointIconImageSourceConverter", new PointIconImageSourceConverter());
        resources.Add("PointPositionNameDisplayConverter", new PointLine2Converter { SportType = SportType.Basketball });
        resources.Add("MainColour", mainColour);
        resources.Add("BlueBlack", blueBlack);
        resources.Add(pageStyle);
        resources.Add("ModalShade", modalShadeStyle);
        resources.Add(navigationPageStyle);
        resources.Add(labelStyle);
        resources.Add(buttonStyle);
        resources.Add("FoulButton", foulButtonStyle);
        resources.Add("ScoreButtonOutline", scoreButtonOutlineStyle);
        resources.Add("ScoreButtonSolid", scoreButtonSolidStyle);
        resources.Add("ScoreButtonLabel1", scoreButtonLabel1Style);
        resources.Add("ScoreButtonLabel2", scoreButtonLabel2Style);
        resources.Add("Foul", foulStyle);
        Resources = resources;

        Title = "Score Game";

        var homeIcon = new FontImageSource { Glyph = "\uF015", Color = Colors.White, Size = 25 };
        homeIcon.SetValue(FontImageSource.FontFamilyProperty, FindResource("FontAwesomeSolid"));
        var homeItem = new ToolbarItem { IconImageSource = homeIcon };
        homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
        ToolbarItems.Add(homeItem);

        var layout = new Grid
        {
            RowSpacing = 0,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto)
            }
        };

        var playerPicker = new Picker { Title = "Choose Player" };
        playerPicker.SetBinding(Picker.ItemsSourceProperty, "Players");
        playerPicker.SelectedIndexChanged += PlayerPicker_OnSelectedIndexChanged;
        layout.Add(playerPicker, 0, 2);

        layout.Add(new ConnectionStatusBar(), 0, 0);

        var outerBackground = CreateBackgroundColumns();
        layout.Add(outerBackground, 0, 1);
        Grid.SetRowSpan(outerBackground, 3);

        var innerBackground = CreateBackgroundColumns();
        layout.Add(innerBackground, 0, 1);
        Grid.SetRowSpan(innerBackground, 2);

        var header = new Grid
        {
            ColumnSpacing = 0,
            Padding = new Thickness(0, 10, 0, 10),
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) }
        };

        var homeColumn = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(new GridLength(60)) }
        };
        homeColumn.Add(CreateTeamInfo("Home"), 0);
        homeColumn.Add(new StackLayout { Spacing = 0, Children = { CreateScoreLabel("ScoreSummary.HomeScore") } }, 1);
        header.Add(homeColumn, 0);

        var versus = new Label
        {
            Text = "V",
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 0, 10),
            FontAttributes = FontAttributes.Bold
        };
        versus.SetValue(Label.TextColorProperty, FindResource("SpeedwayDarkColour"));
        header.Add(versus, 0);
        Grid.SetColumnSpan(versus, 2);

        var awayColumn = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions = { new ColumnDefinition(new GridLength(60)), new ColumnDefinition(GridLength.Star) }
        };
        awayColumn.Add(CreateTeamInfo("Away"), 1);
        awayColumn.Add(new StackLayout { Spacing = 0, Children = { CreateScoreLabel("ScoreSummary.AwayScore") } }, 0);
        header.Add(awayColumn, 1);

        layout.Add(new PancakeView { BackgroundColor = Colors.Transparent, Content = header }, 0, 0);

        var pointsList = new VerticalStackLayout();
        pointsList.SetBinding(BindableLayout.ItemsSourceProperty, "ScoreSummary.Periods");
        BindableLayout.SetItemTemplate(pointsList, CreateScoringPeriodTemplate());
        var scrollie = new ScrollView
        {
            BackgroundColor = Colors.Transparent,
            VerticalOptions = LayoutOptions.FillAndExpand,
            Content = pointsList
        };
        var dock = new DockLayout();
        dock.Children.Add(scrollie);
        layout.Add(dock, 0, 1);

        var controls = new Grid
        {
            ColumnSpacing = 0,
            Margin = new Thickness(5),
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) },
            RowDefinitions = { new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Star) }
        };
        controls.Add(CreateButtonRow(new Thickness(0, 0, 5, 0),
            CreateScoreTile(foulButtonStyle, "score_h_foul",
                new Label { Style = foulStyle, Text = "Foul" }),
            CreateScoreTile(scoreButtonOutlineStyle, "score_h_+1-point",
                new Label { Style = scoreButtonLabel1Style, TextColor = Colors.Green, Text = "+1" },
                new Label { Style = scoreButtonLabel2Style, TextColor = Colors.Green, Text = "Point" })), 0, 0);
        controls.Add(CreateButtonRow(new Thickness(0, 0, 5, 0),
            CreateScoreTile(scoreButtonSolidStyle, "score_h_+2-points",
                new Label { Style = scoreButtonLabel1Style, Text = "+2" },
                new Label { Style = scoreButtonLabel2Style, Text = "Points" }),
            CreateScoreTile(scoreButtonSolidStyle, "score_h_+3-points",
                new Label { Style = scoreButtonLabel1Style, Text = "+3" },
                new Label { Style = scoreButtonLabel2Style, Text = "Points" })), 0, 1);
        controls.Add(CreateButtonRow(new Thickness(5, 0, 0, 0),
            CreateScoreTile(foulButtonStyle, "score_a_foul",
                new Label { Style = foulStyle, Text = "Foul" }),
            CreateScoreTile(scoreButtonOutlineStyle, "score_a_+1-point",
                new Label { Style = scoreButtonLabel1Style, TextColor = Colors.Green, Text = "+1" },
                new Label { Style = scoreButtonLabel2Style, TextColor = Colors.Green, Text = "Point" })), 1, 0);
        controls.Add(CreateButtonRow(new Thickness(5, 0, 0, 0),
            CreateScoreTile(scoreButtonSolidStyle, "score_a_+2-points",
                new Label { Style = scoreButtonLabel1Style, Text = "+2" },
                new Label { Style = scoreButtonLabel2Style, Text = "Points" }),
            CreateScoreTile(scoreButtonSolidStyle, "score_a_+3-points",
                new Label { Style = scoreButtonLabel1Style, Text = "+3" },
                new Label { Style = scoreButtonLabel2Style, Text = "Points" })), 1, 1);
        layout.Add(controls, 0, 2);

        var periodSpan = new Span { FontSize = 20, FontAttributes = FontAttributes.Bold };
        periodSpan.SetBinding(Span.TextProperty, "Settings.CurrentPeriodShort");
        var timeSpan = new Span { FontSize = 20, FontAttributes = FontAttributes.Bold };
        timeSpan.SetBinding(Span.TextProperty, "CurrentTime");
        var clockLabel = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 25,
            TextColor = Colors.White,
            FormattedText = new FormattedString
            {
                Spans = { periodSpan, new Span { Text = " | ", FontSize = 25 }, timeSpan }
            }
        };
        var clockInfo = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Children =
            {
                clockLabel,
                new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    Text = "Time remaining",
                    FontSize = 8,
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Colors.White
                }
            }
        };

        var startButton = new Button
        {
            WidthRequest = 80,
            FontSize = 12,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.End,
            TextColor = Colors.White,
            CommandParameter = "startpausegame"
        };
        startButton.SetValue(VisualElement.BackgroundColorProperty, FindResource("Green"));
        startButton.SetBinding(Button.TextProperty, "StartButtonText");
        startButton.SetBinding(Button.CommandProperty, "ActionCommand");

        var footerContent = new Grid { Padding = new Thickness(10, 15, 10, 15) };
        footerContent.Add(clockInfo, 0);
        footerContent.Add(startButton, 0);
        var footer = new PancakeView { Content = footerContent };
        footer.SetValue(VisualElement.BackgroundColorProperty, FindResource("SpeedwayDarkColour"));
        layout.Add(footer, 0, 3);

        var loadingView = new LoadingView();
        loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        layout.Add(loadingView, 0, 0);
        Grid.SetRowSpan(loadingView, 4);

        var confirmation = new ScoreSubmissionConfirmation { VerticalOptions = LayoutOptions.CenterAndExpand };
        confirmation.SetBinding(VisualElement.IsVisibleProperty, "ShowConfirmScoreSubmission");
        confirmation.SetBinding(ScoreSubmissionConfirmation.TeamANameProperty, "Fixture.HomeTeamName");
        confirmation.SetBinding(ScoreSubmissionConfirmation.TeamBNameProperty, "Fixture.AwayTeamName");
        confirmation.SetBinding(ScoreSubmissionConfirmation.TeamAOrgNameProperty, "HomeOrgShortName");
        confirmation.SetBinding(ScoreSubmissionConfirmation.TeamBOrgNameProperty, "AwayOrgShortName");
        confirmation.SetBinding(ScoreSubmissionConfirmation.TeamAScoreProperty, "ScoreSummary.HomeScore");
        confirmation.SetBinding(ScoreSubmissionConfirmation.TeamBScoreProperty, "ScoreSummary.AwayScore");
        confirmation.SetBinding(ScoreSubmissionConfirmation.TeamALogoProperty, "Fixture.HomeTeamLogo");
        confirmation.SetBinding(ScoreSubmissionConfirmation.TeamBLogoProperty, "Fixture.AwayTeamLogo");
        confirmation.SetBinding(ScoreSubmissionConfirmation.CommentProperty, "SubmissionComment");
        confirmation.SetBinding(ScoreSubmissionConfirmation.CloseCommandProperty, "CloseScoreSubmissionCommand");
        confirmation.SetBinding(ScoreSubmissionConfirmation.ClickCommandProperty, "ConfirmScoreSubmissionCommand");
        layout.Add(confirmation, 0, 0);
        Grid.SetRowSpan(confirmation, 4);

        var submittingView = new LoadingView { Message = "Submitting Score" };
        submittingView.SetBinding(VisualElement.IsVisibleProperty, "IsSubmittingScore");
        layout.Add(submittingView, 0, 0);
        Grid.SetRowSpan(submittingView, 4);

        Content = layout;

        INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("Page", this);
        nameScope.RegisterName("PlayerPicker", playerPicker);
        nameScope.RegisterName("Scrollie", scrollie);
        nameScope.RegisterName("PointsList", pointsList);

        Page = this;
        PlayerPicker = playerPicker;
        Scrollie = scrollie;
        PointsList = pointsList;
    }

    private static Setter CreateSetter(BindableProperty property, object value) =>
        new() { Property = property, Value = value };

    /// <summary>
    /// Searches application-level resources only and yields null when there is no current
    /// Application or the key is absent, so callers then set null.
    /// </summary>
    private static object? FindResource(string key) =>
        Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out var value) ? value : null;

    private static BorderMarkup CreateBorder(Color colour)
    {
        var border = new BorderMarkupExtension { Thickness = 2 };
        border.SetValue(BorderMarkupExtension.ColorProperty, colour);
        // Invokes the markup extension directly, with no service provider, to get a BorderMarkup
        // value usable in a style setter.
        return ((IMarkupExtension<BorderMarkup>)border).ProvideValue(null!);
    }

    /// <summary>
    /// Every tile gets corner radius 10 and height 60; the passed setter adds either a coloured
    /// border or a solid background.
    /// </summary>
    private static Style CreateTileStyle(Setter appearance) =>
        new(typeof(PancakeView))
        {
            Setters =
            {
                appearance,
                CreateSetter(PancakeView.CornerRadiusProperty, new CornerRadius(10)),
                CreateSetter(View.HorizontalOptionsProperty, LayoutOptions.FillAndExpand),
                CreateSetter(VisualElement.HeightRequestProperty, 60d)
            }
        };

    /// <summary>
    /// Left column is white and right column takes the resource colour; InitializeComponent stacks
    /// two of these, one spanning rows 1 to 3 and one spanning rows 1 and 2.
    /// </summary>
    private static Grid CreateBackgroundColumns()
    {
        var background = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) }
        };
        background.Add(new PancakeView { BackgroundColor = Colors.White }, 0);
        var lightSide = new PancakeView();
        lightSide.SetValue(VisualElement.BackgroundColorProperty, FindResource("ScoreDivLightBackground"));
        background.Add(lightSide, 1);
        return background;
    }

    private static StackLayout CreateTeamInfo(string side)
    {
        var logo = new Image
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 30,
            WidthRequest = 30,
            Aspect = Aspect.AspectFit
        };
        // side is "Home" or "Away", giving paths such as Fixture.AwayTeamLogo.
        logo.SetBinding(Image.SourceProperty, $"Fixture.{side}TeamLogo");

        var teamName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold,
            FontSize = 14
        };
        teamName.SetBinding(Label.TextProperty, $"Fixture.{side}TeamName");

        var orgName = new Label { HorizontalTextAlignment = TextAlignment.Center, FontSize = 12 };
        orgName.SetBinding(Label.TextProperty, $"Fixture.{side}TeamOrgName");

        return new StackLayout
        {
            Spacing = 0,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Children = { logo, teamName, orgName }
        };
    }

    private static Label CreateScoreLabel(string scorePath)
    {
        var score = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            FontSize = 30
        };
        score.SetBinding(Label.TextProperty, scorePath);
        score.SetValue(Label.TextColorProperty, FindResource("Green"));
        // Turns the score red while Settings.HasDisputedPeriod matches the string "True".
        score.Triggers.Add(new DataTrigger(typeof(Label))
        {
            Binding = new Binding("Settings.HasDisputedPeriod"),
            Value = "True",
            Setters = { CreateSetter(Label.TextColorProperty, Colors.Red) }
        });
        return score;
    }

    private static StackLayout CreateButtonRow(Thickness margin, params View[] tiles)
    {
        var row = new StackLayout { Margin = margin, Orientation = StackOrientation.Horizontal };
        foreach (var tile in tiles)
        {
            row.Children.Add(tile);
        }
        return row;
    }

    private static PancakeView CreateScoreTile(Style style, string commandParameter, params View[] labels)
    {
        // The parameter names the side and action, so "score_a_+3-points" means three points for
        // the away team, and the bound ActionCommand receives it on tap.
        var tapGesture = new TapGestureRecognizer { CommandParameter = commandParameter };
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "ActionCommand");

        var content = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.CenterAndExpand };
        foreach (var label in labels)
        {
            content.Children.Add(label);
        }

        var tile = new PancakeView { Style = style, Content = content };
        tile.GestureRecognizers.Add(tapGesture);
        return tile;
    }
}
