/*
 * Builds the hockey scoring page in code. Shared styles and converters go into page resources,
 * then a four-row grid holds the clock bar, team scores, a scrolling list of scoring periods and
 * event and goal buttons for each side, with loading and confirmation overlays spanning all rows.
 * Every value binds by path to the binding context, and size changes push the points-area height
 * and the form factor back to it.
 */
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Maui.Controls.Xaml;
using iOsSpecific = Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Sporty.Application.Services;
using Sporty.Controls;
using GarmeRen.Officials;
using Sporty.Shared.Converters;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Views;
using Sporty.Shared.ViewModels.Officials;
using Task = System.Threading.Tasks.Task;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreHockeyGamePage : ContentPage
{
    readonly Microsoft.Extensions.Logging.ILogger<ScoreHockeyGamePage> _log;

    ScoreHockeyGamePage Page;
    Picker GoalScorerPlayerPicker;
    ScrollView Scrollie;
    VerticalStackLayout PointsList;

    /// <summary>
    /// Tells nullable analysis that these four fields are assigned once this method returns.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(Page), nameof(GoalScorerPlayerPicker), nameof(Scrollie), nameof(PointsList))]
    void InitializeComponent()
    {
        static object AppResource(string key) => Microsoft.Maui.Controls.Application.Current!.Resources[key];

        Page = this;

        var mainColour = Colors.DodgerBlue;
        var blueBlack = Color.FromArgb("#25293F");
        var playerDisplayConverter = new HockeyPlayerDisplayConverter();

        var scoreButtonStyle = new Style(typeof(PancakeView))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Green },
                new Setter { Property = View.MarginProperty, Value = new Thickness(5, 5, 5, 0) },
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d },
                new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius(10) },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand }
            }
        };
        var scoreButtonLabelStyle = new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                new Setter { Property = Label.FontSizeProperty, Value = 14d },
                new Setter { Property = Label.TextColorProperty, Value = Colors.White }
            }
        };

        var addEventBorder = new BorderMarkupExtension { Thickness = 2 };
        addEventBorder.SetValue(BorderMarkupExtension.ColorProperty, Colors.Green);
        var addEventButtonStyle = new Style(typeof(PancakeView))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
                new Setter { Property = PancakeView.BorderProperty, Value = ((IMarkupExtension<BorderMarkup>)addEventBorder).ProvideValue(null!) },
                new Setter { Property = View.MarginProperty, Value = new Thickness(5, 5, 5, 0) },
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d },
                new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius(10) },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand }
            }
        };
        var addEventButtonLabelStyle = new Style(typeof(Label))
        {
            Setters =
            {
                new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                new Setter { Property = Label.FontSizeProperty, Value = 14d },
                new Setter { Property = Label.TextColorProperty, Value = Colors.Green }
            }
        };

        Resources = new ResourceDictionary();
        Resources.Add("PointIconImageSourceConverter", new PointIconImageSourceConverter());
        Resources.Add("PointPositionNameDisplayConverter", new PointLine2Converter { SportType = GarmeRen.General.SportType.Hockey });
        Resources.Add("PlayerDisplayConverter", playerDisplayConverter);
        Resources.Add("PointLine1Converter", new HockeyPointLine1Converter());
        Resources.Add("PointLine2Converter", new HockeyPointLine2Converter());
        Resources.Add("MainColour", mainColour);
        Resources.Add("BlueBlack", blueBlack);
        Resources.Add(new Style(typeof(ContentPage))
        {
            Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White } }
        });
        Resources.Add("ModalShade", new Style(typeof(PancakeView))
        {
            Setters =
            {
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = blueBlack },
                new Setter { Property = VisualElement.OpacityProperty, Value = 0.9 }
            }
        });
        Resources.Add(new Style(typeof(NavigationPage))
        {
            Setters =
            {
                new Setter { Property = NavigationPage.BarTextColorProperty, Value = Colors.White },
                new Setter { Property = NavigationPage.BarBackgroundColorProperty, Value = mainColour }
            }
        });
        Resources.Add(new Style(typeof(Label))
        {
            Setters = { new Setter { Property = Label.TextColorProperty, Value = Colors.Black } }
        });
        Resources.Add(new Style(typeof(Button))
        {
            BaseResourceKey = "DefaultButtonStyle",
            Setters =
            {
                new Setter { Property = Button.CornerRadiusProperty, Value = 10 },
                new Setter { Property = Button.TextColorProperty, Value = Colors.White }
            }
        });
        Resources.Add("ScoreButton", scoreButtonStyle);
        Resources.Add("ScoreButtonLabel", scoreButtonLabelStyle);
        Resources.Add("AddEventButton", addEventButtonStyle);
        Resources.Add("AddEventButtonLabel", addEventButtonLabelStyle);

        Title = "Score Game";

        var homeItem = new ToolbarItem
        {
            IconImageSource = new FontImageSource
            {
                FontFamily = (OnPlatform<string>)AppResource("FontAwesomeSolid"),
                Glyph = "\uF015",
                Color = Colors.White,
                Size = 25
            }
        };
        homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
        ToolbarItems.Add(homeItem);

        var mainGrid = new Grid
        {
            RowSpacing = 0,
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Auto }
            }
        };

        mainGrid.Children.Add(new ConnectionStatusBar());

        GoalScorerPlayerPicker = new Picker { Title = "Choose Player" };
        GoalScorerPlayerPicker.SetBinding(Picker.ItemsSourceProperty, "PlayersForSideBeingActioned");
        GoalScorerPlayerPicker.ItemDisplayBinding = new Binding(".", converter: playerDisplayConverter);
        GoalScorerPlayerPicker.SelectedIndexChanged += PlayerPicker_OnSelectedIndexChanged;
        GoalScorerPlayerPicker.SetValue(iOsSpecific.Picker.UpdateModeProperty, iOsSpecific.UpdateMode.WhenFinished);
        GoalScorerPlayerPicker.SetBinding(VisualElement.IsVisibleProperty, "ShowGoalScorerPlayerPicker");
        mainGrid.Children.Add(GoalScorerPlayerPicker);

        // Side backgrounds behind the score and points area
        var backgroundGrid = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star }
            }
        };
        Grid.SetRow(backgroundGrid, 1);
        Grid.SetRowSpan(backgroundGrid, 3);
        var homeBackground = new PancakeView { BackgroundColor = Colors.White };
        Grid.SetColumn(homeBackground, 0);
        backgroundGrid.Children.Add(homeBackground);
        var awayBackground = new PancakeView { BackgroundColor = (Color)AppResource("TextLight"), Opacity = 1 };
        Grid.SetColumn(awayBackground, 1);
        backgroundGrid.Children.Add(awayBackground);
        mainGrid.Children.Add(backgroundGrid);

        // Period and clock
        var clockBar = new PancakeView { BackgroundColor = (Color)AppResource("SpeedwayDarkColour") };
        Grid.SetRow(clockBar, 0);
        var clockGrid = new Grid { Padding = new Thickness(10, 15, 10, 15) };
        var clockStack = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand };
        Grid.SetColumn(clockStack, 0);
        var periodLabel = new Label { HorizontalTextAlignment = TextAlignment.Center, FontSize = 25, TextColor = Colors.White };
        var periodSpan = new Span { FontSize = 20, FontAttributes = FontAttributes.Bold };
        periodSpan.SetBinding(Span.TextProperty, "Settings.CurrentPeriodShort");
        var timeSpan = new Span { FontSize = 20, FontAttributes = FontAttributes.Bold };
        timeSpan.SetBinding(Span.TextProperty, "CurrentTime");
        periodLabel.FormattedText = new FormattedString
        {
            Spans = { periodSpan, new Span { Text = " | ", FontSize = 25 }, timeSpan }
        };
        clockStack.Children.Add(periodLabel);
        clockStack.Children.Add(new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            Text = "Time remaining",
            FontSize = 8,
            FontAttributes = FontAttributes.Bold,
            TextColor = Colors.White
        });
        clockGrid.Children.Add(clockStack);
        var timeButton = new Button
        {
            BackgroundColor = (Color)AppResource("Green"),
            WidthRequest = 80,
            FontSize = 12,
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.End
        };
        Grid.SetColumn(timeButton, 0);
        timeButton.SetBinding(Button.TextProperty, "StartButtonText");
        timeButton.SetBinding(Button.CommandProperty, "TimeActionCommand");
        clockGrid.Children.Add(timeButton);
        clockBar.Content = clockGrid;
        mainGrid.Children.Add(clockBar);

        // Teams and scores
        var scoreBar = new PancakeView();
        Grid.SetRow(scoreBar, 1);
        var scoreGrid = new Grid
        {
            ColumnSpacing = 0,
            Padding = new Thickness(0, 10, 0, 10),
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star }
            }
        };

        var homeGrid = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = new GridLength(60) }
            }
        };
        Grid.SetColumn(homeGrid, 0);
        var homeTeamStack = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.CenterAndExpand };
        Grid.SetColumn(homeTeamStack, 0);
        var homeTeamName = new Label { HorizontalTextAlignment = TextAlignment.End, FontAttributes = FontAttributes.Bold, FontSize = 14 };
        homeTeamName.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
        homeTeamStack.Children.Add(homeTeamName);
        var homeOrgName = new Label { HorizontalTextAlignment = TextAlignment.End, FontSize = 12 };
        homeOrgName.SetBinding(Label.TextProperty, "Fixture.HomeTeamOrgName");
        homeTeamStack.Children.Add(homeOrgName);
        homeGrid.Children.Add(homeTeamStack);
        var homeScoreStack = new StackLayout { Spacing = 0 };
        Grid.SetColumn(homeScoreStack, 1);
        var homeScore = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = (Color)AppResource("Green"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 30
        };
        homeScore.SetBinding(Label.TextProperty, "ScoreSummary.HomeScore");
        homeScore.Triggers.Add(new DataTrigger(typeof(Label))
        {
            Binding = new Binding("Settings.HasDisputedPeriod"),
            Value = "True",
            Setters = { new Setter { Property = Label.TextColorProperty, Value = Colors.Red } }
        });
        homeScoreStack.Children.Add(homeScore);
        homeGrid.Children.Add(homeScoreStack);
        scoreGrid.Children.Add(homeGrid);

        var versusLabel = new Label
        {
            Text = "V",
            TextColor = (Color)AppResource("SpeedwayDarkColour"),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 0, 10),
            FontAttributes = FontAttributes.Bold
        };
        versusLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsGameRunning", converter: (IValueConverter)AppResource("InverseBoolValueConverter")));
        Grid.SetColumn(versusLabel, 0);
        Grid.SetColumnSpan(versusLabel, 2);
        scoreGrid.Children.Add(versusLabel);

        var refreshButton = new Button
        {
            HeightRequest = 30,
            TextColor = (Color)AppResource("SpeedwayDarkColour"),
            Text = "\uF2F9",
            FontFamily = (OnPlatform<string>)AppResource("FontAwesomeSolid"),
            BackgroundColor = Colors.Transparent,
            Margin = new Thickness(0, 0, 0, 10),
            FontAttributes = FontAttributes.Bold,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        refreshButton.SetBinding(VisualElement.IsVisibleProperty, "IsGameRunning");
        refreshButton.SetBinding(Button.CommandProperty, "RefreshGameCommand");
        Grid.SetColumn(refreshButton, 0);
        Grid.SetColumnSpan(refreshButton, 2);
        scoreGrid.Children.Add(refreshButton);

        var awayGrid = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength(60) },
                new ColumnDefinition { Width = GridLength.Star }
            }
        };
        Grid.SetColumn(awayGrid, 1);
        var awayTeamStack = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.CenterAndExpand };
        Grid.SetColumn(awayTeamStack, 1);
        var awayTeamName = new Label { HorizontalTextAlignment = TextAlignment.Start, FontAttributes = FontAttributes.Bold, FontSize = 14 };
        awayTeamName.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
        awayTeamStack.Children.Add(awayTeamName);
        var awayOrgName = new Label { HorizontalTextAlignment = TextAlignment.Start, FontSize = 12 };
        awayOrgName.SetBinding(Label.TextProperty, "Fixture.AwayTeamOrgName");
        awayTeamStack.Children.Add(awayOrgName);
        awayGrid.Children.Add(awayTeamStack);
        var awayScoreStack = new StackLayout { Spacing = 0 };
        Grid.SetColumn(awayScoreStack, 0);
        var awayScore = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            TextColor = (Color)AppResource("Green"),
            FontAttributes = FontAttributes.Bold,
            FontSize = 30
        };
        awayScore.SetBinding(Label.TextProperty, "ScoreSummary.AwayScore");
        awayScore.Triggers.Add(new DataTrigger(typeof(Label))
        {
            Binding = new Binding("Settings.HasDisputedPeriod"),
            Value = "true",
            Setters = { new Setter { Property = Label.TextColorProperty, Value = Colors.Red } }
        });
        awayScoreStack.Children.Add(awayScore);
        awayGrid.Children.Add(awayScoreStack);
        scoreGrid.Children.Add(awayGrid);

        scoreBar.Content = scoreGrid;
        mainGrid.Children.Add(scoreBar);

        // Points by period
        var pointsDock = new DockLayout { VerticalOptions = LayoutOptions.Start };
        Grid.SetRow(pointsDock, 2);
        Grid.SetColumn(pointsDock, 0);
        Scrollie = new ScrollView { BackgroundColor = Colors.Transparent, VerticalOptions = LayoutOptions.FillAndExpand };
        Scrollie.SizeChanged += PointsList_OnSizeChanged;
        PointsList = new VerticalStackLayout();
        PointsList.SetBinding(BindableLayout.ItemsSourceProperty, "ScoreSummary.Periods");
        BindableLayout.SetItemTemplate(PointsList, new DataTemplate(CreateScoringPeriodView));
        Scrollie.Content = PointsList;
        pointsDock.Children.Add(Scrollie);
        mainGrid.Children.Add(pointsDock);

        // Event and goal buttons for each side
        PancakeView ActionButton(Style buttonStyle, Style labelStyle, string text, string commandPath, string side)
        {
            var button = new PancakeView { Style = buttonStyle };
            var tap = new TapGestureRecognizer { CommandParameter = side };
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            button.GestureRecognizers.Add(tap);
            var content = new StackLayout { Spacing = 0, VerticalOptions = LayoutOptions.CenterAndExpand };
            content.Children.Add(new Label { Style = labelStyle, Text = text });
            button.Content = content;
            return button;
        }

        var actionGrid = new Grid
        {
            ColumnSpacing = 0,
            Padding = new Thickness(0, 10, 0, 10),
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star }
            },
            RowDefinitions = { new RowDefinition { Height = GridLength.Star } }
        };
        Grid.SetRow(actionGrid, 3);

        var homeActions = new StackLayout { Orientation = StackOrientation.Horizontal };
        Grid.SetRow(homeActions, 0);
        Grid.SetColumn(homeActions, 0);
        homeActions.Children.Add(ActionButton(addEventButtonStyle, addEventButtonLabelStyle, "Add Event", "AddEventCommand", "home"));
        homeActions.Children.Add(ActionButton(scoreButtonStyle, scoreButtonLabelStyle, "GOAL", "AddGoalCommand", "home"));
        actionGrid.Children.Add(homeActions);

        var awayActions = new StackLayout { Orientation = StackOrientation.Horizontal };
        Grid.SetRow(awayActions, 0);
        Grid.SetColumn(awayActions, 1);
        awayActions.Children.Add(ActionButton(addEventButtonStyle, addEventButtonLabelStyle, "Add Event", "AddEventCommand", "away"));
        awayActions.Children.Add(ActionButton(scoreButtonStyle, scoreButtonLabelStyle, "GOAL", "AddGoalCommand", "away"));
        actionGrid.Children.Add(awayActions);

        mainGrid.Children.Add(actionGrid);

        // Overlays
        var loadingView = new LoadingView();
        Grid.SetRow(loadingView, 0);
        Grid.SetRowSpan(loadingView, 4);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        mainGrid.Children.Add(loadingView);

        var confirmation = new ScoreSubmissionConfirmation { VerticalOptions = LayoutOptions.CenterAndExpand };
        confirmation.SetBinding(VisualElement.IsVisibleProperty, "ShowConfirmScoreSubmission");
        Grid.SetRow(confirmation, 0);
        Grid.SetRowSpan(confirmation, 4);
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
        mainGrid.Children.Add(confirmation);

        var submittingView = new LoadingView();
        Grid.SetRow(submittingView, 0);
        Grid.SetRowSpan(submittingView, 4);
        submittingView.SetValue(LoadingView.MessageProperty, "Submitting Score");
        submittingView.SetBinding(VisualElement.IsVisibleProperty, "IsSubmittingScore");
        mainGrid.Children.Add(submittingView);

        Content = mainGrid;
    }
    
    int pagesScrolliesAreContainedWithin;
    protected override async void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        
        if (pagesScrolliesAreContainedWithin != Scrollie.Height)
        {
            pagesScrolliesAreContainedWithin = (int)Scrollie.Height;
            if (BindingContext is ScoreHockeyGamePageModel vm)
                vm.ListHeight = (int) Scrollie.Height;
        }

        // A width of 500 or less counts as a phone, so 500 gives Phone and 501 gives Tablet.
        if (BindingContext is ScoreHockeyGamePageModel vm2)
            vm2.FormFactor = Width <= 500 ? FormFactor.Phone : FormFactor.Tablet;
    }

    private int _pointListHeight;
}
