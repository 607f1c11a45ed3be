/*
 * Builds the rugby league scoring page in code: resources and styles, a header of bound team names
 * and scores, score controls for each team sharing one click handler, a bound list of periods, a
 * footer, and overlays shown by bound flags.
 */
using CommunityToolkit.Maui.Layouts;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Layouts;
using Sporty.Controls;
using GarmeRen.General;
using GarmeRen.Officials;
using Sporty.Shared.Converters;
using Sporty.Shared.Enums;
using Sporty.Shared.Models;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Officials;

public partial class ScoreRugbyLeagueGamePage : ContentPage
{
    private ScoreRugbyLeagueGamePage Page;
    private Picker PlayerPicker;
    private Label IsHomeActive;
    private Label IsAwayActive;
    private ScrollView Scrollie;
    private VerticalStackLayout PointsList;

    private void InitializeComponent()
    {
        Page = this;

        Resources = new ResourceDictionary();
        Resources.Add("PointIconImageSourceConverter", new PointIconImageSourceConverter());
        Resources.Add("PointPositionNameDisplayConverter", new PointLine2Converter { SportType = SportType.RugbyLeague });

        var pageStyle = new Style(typeof(ContentPage));
        pageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White });
        Resources.Add(pageStyle);

        var labelStyle = new Style(typeof(Label));
        labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.Black });
        Resources.Add(labelStyle);

        var leftBg = Color.FromRgb(255, 255, 255);
        var rightBg = Color.FromRgb(244, 244, 244);
        Resources.Add("BlueBlack", Color.FromRgb(37, 41, 63));
        Resources.Add("LeftBg", leftBg);
        Resources.Add("RightBg", rightBg);
        Resources.Add("LineColour", Color.FromRgb(196, 196, 196));

        var outlineButtonStyle = new Style(typeof(Button));
        outlineButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
        outlineButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
        outlineButtonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        outlineButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });
        outlineButtonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 1 });
        outlineButtonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = new DynamicResource("WhiteText") });
        outlineButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = new DynamicResource("WhiteText") });
        outlineButtonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 2d });
        outlineButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Micro, typeof(Button)) });
        Resources.Add("Btn-Outline", outlineButtonStyle);

        var solidButtonStyle = new Style(typeof(Button));
        solidButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource("Green") });
        solidButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
        solidButtonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        solidButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });
        solidButtonStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 1 });
        solidButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = Colors.White });
        solidButtonStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 2d });
        solidButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Micro, typeof(Button)) });
        Resources.Add("Btn-Solid", solidButtonStyle);

        var fakeButtonStyle = new Style(typeof(PancakeView));
        fakeButtonStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetResource("Green") });
        fakeButtonStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
        fakeButtonStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
        fakeButtonStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 50d });
        fakeButtonStyle.Setters.Add(new Setter { Property = PancakeView.CornerRadiusProperty, Value = new CornerRadius(6d) });
        Resources.Add("Fake-Btn-Solid", fakeButtonStyle);

        Title = "Score Game";

        var homeIcon = new FontImageSource
        {
            Glyph = "\uF015",
            Color = Colors.White,
            Size = 25d
        };
        homeIcon.SetValue(FontImageSource.FontFamilyProperty, GetResource("FontAwesomeSolid"));
        var homeItem = new ToolbarItem { IconImageSource = homeIcon };
        homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
        ToolbarItems.Add(homeItem);

        var green = GetResource("Green");

        DataTrigger ColourTrigger(string path, string value, object? colour)
        {
            var trigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(path),
                Value = value
            };
            trigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = colour });
            return trigger;
        }

        var mainGrid = new Grid
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            RowSpacing = 0d,
            ColumnSpacing = 1d
        };
        mainGrid.SetValue(VisualElement.BackgroundColorProperty, GetResource("TextLightMedium"));
        mainGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        mainGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        mainGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));
        mainGrid.RowDefinitions.Add(new RowDefinition(new GridLength(70d)));
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        mainGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        PlayerPicker = new Picker { Title = "Choose Player" };
        Grid.SetColumnSpan(PlayerPicker, 2);
        Grid.SetRow(PlayerPicker, 0);
        Grid.SetColumn(PlayerPicker, 0);
        PlayerPicker.SelectedIndexChanged += PlayerPicker_OnSelectedIndexChanged;
        mainGrid.Children.Add(PlayerPicker);

        var connectionStatusBar = new ConnectionStatusBar();
        Grid.SetColumn(connectionStatusBar, 0);
        Grid.SetColumnSpan(connectionStatusBar, 2);
        Grid.SetRow(connectionStatusBar, 0);
        mainGrid.Children.Add(connectionStatusBar);

        var headerGrid = new Grid
        {
            BackgroundColor = leftBg,
            ColumnSpacing = 0d,
            RowSpacing = 0d
        };
        Grid.SetColumnSpan(headerGrid, 2);
        Grid.SetRow(headerGrid, 0);
        Grid.SetColumn(headerGrid, 0);
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(50d)));
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition(new GridLength(50d)));
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        var homeTeamStack = new StackLayout
        {
            Padding = new Thickness(10d),
            BackgroundColor = leftBg,
            Spacing = 0d
        };
        Grid.SetColumn(homeTeamStack, 0);

        var homeLogo = new Image
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 30d,
            WidthRequest = 30d,
            Aspect = Aspect.AspectFit
        };
        homeLogo.SetBinding(Image.SourceProperty, "Fixture.HomeTeamLogo");
        homeTeamStack.Children.Add(homeLogo);

        var homeTeamName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold,
            FontSize = 14d
        };
        homeTeamName.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
        homeTeamName.Triggers.Add(ColourTrigger("HomeIsTeal", "true", green));
        homeTeamStack.Children.Add(homeTeamName);

        var homeOrgName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 12d
        };
        homeOrgName.SetBinding(Label.TextProperty, "HomeOrgShortName");
        homeOrgName.Triggers.Add(ColourTrigger("HomeIsTeal", "true", green));
        homeTeamStack.Children.Add(homeOrgName);
        headerGrid.Children.Add(homeTeamStack);

        var divider = new BoxView
        {
            VerticalOptions = LayoutOptions.Fill,
            BackgroundColor = Colors.Transparent,
            Color = leftBg
        };
        Grid.SetColumn(divider, 1);
        headerGrid.Children.Add(divider);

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
            FontSize = 30d,
            LineBreakMode = LineBreakMode.NoWrap,
            HorizontalOptions = LayoutOptions.Fill,
            HorizontalTextAlignment = TextAlignment.End
        };
        homeScore.SetValue(Label.TextColorProperty, green);
        homeScore.SetBinding(Label.TextProperty, new Binding("ScoreSummary.HomeScore", stringFormat: "{0}"));
        homeScore.Triggers.Add(ColourTrigger("IsTimerRunning", "true", green));
        homeScore.Triggers.Add(ColourTrigger("Settings.HasDisputedPeriod", "True", Colors.Red));
        scoreStack.Children.Add(homeScore);

        var versusLabel = new Label
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HorizontalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(0d, 8d, 0d, 0d),
            FontSize = 20d,
            FontAttributes = FontAttributes.Bold,
            Text = "V"
        };
        scoreStack.Children.Add(versusLabel);

        var awayScore = new Label
        {
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            FontSize = 30d,
            HorizontalOptions = LayoutOptions.Fill
        };
        awayScore.SetValue(Label.TextColorProperty, green);
        awayScore.SetBinding(Label.TextProperty, new Binding("ScoreSummary.AwayScore", stringFormat: "{0}"));
        awayScore.LineBreakMode = LineBreakMode.NoWrap;
        awayScore.Triggers.Add(ColourTrigger("IsTimerRunning", "true", green));
        awayScore.Triggers.Add(ColourTrigger("Settings.HasDisputedPeriod", "True", Colors.Red));
        scoreStack.Children.Add(awayScore);
        headerGrid.Children.Add(scoreStack);

        var awayTeamStack = new StackLayout
        {
            Padding = new Thickness(10d),
            VerticalOptions = LayoutOptions.Fill,
            Spacing = 0d
        };
        Grid.SetColumn(awayTeamStack, 3);

        var awayLogo = new Image
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            HeightRequest = 30d,
            WidthRequest = 30d,
            Aspect = Aspect.AspectFit
        };
        awayLogo.SetBinding(Image.SourceProperty, "Fixture.AwayTeamLogo");
        awayTeamStack.Children.Add(awayLogo);

        var awayTeamName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontAttributes = FontAttributes.Bold,
            FontSize = 14d
        };
        awayTeamName.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
        awayTeamName.Triggers.Add(ColourTrigger("AwayIsTeal", "true", green));
        awayTeamStack.Children.Add(awayTeamName);

        var awayOrgName = new Label
        {
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 12d
        };
        awayOrgName.SetBinding(Label.TextProperty, "AwayOrgShortName");
        awayOrgName.Triggers.Add(ColourTrigger("AwayIsTeal", "true", green));
        awayTeamStack.Children.Add(awayOrgName);
        headerGrid.Children.Add(awayTeamStack);

        IsHomeActive = new Label { IsVisible = false };
        IsHomeActive.SetBinding(Label.TextProperty, "IsHomeActive");
        headerGrid.Children.Add(IsHomeActive);

        IsAwayActive = new Label { IsVisible = false };
        IsAwayActive.SetBinding(Label.TextProperty, "IsAwayActive");
        headerGrid.Children.Add(IsAwayActive);
        mainGrid.Children.Add(headerGrid);

        var homeOptionsStack = new StackLayout { Margin = new Thickness(5d, 10d, 3d, 5d) };
        Grid.SetRow(homeOptionsStack, 1);
        Grid.SetColumn(homeOptionsStack, 0);
        var homeScoreOptions = new ScoreOptionsRugby();
        homeScoreOptions.SetValue(ScoreOptionsRugby.CanScoreProperty, true);
        homeScoreOptions.SetBinding(ScoreOptionsRugby.TeamIdProperty, "Fixture.HomeTeamId");
        homeScoreOptions.ScoreClicked += ManageScoreView_OnScoreClicked;
        homeOptionsStack.Children.Add(homeScoreOptions);
        mainGrid.Children.Add(homeOptionsStack);

        var awayOptionsStack = new StackLayout();
        Grid.SetRow(awayOptionsStack, 1);
        Grid.SetColumn(awayOptionsStack, 1);
        var awayScoreOptions = new ScoreOptionsRugby { Margin = new Thickness(3d, 10d, 5d, 5d) };
        awayScoreOptions.SetValue(ScoreOptionsRugby.CanScoreProperty, true);
        awayScoreOptions.SetBinding(ScoreOptionsRugby.TeamIdProperty, "Fixture.AwayTeamId");
        awayScoreOptions.ScoreClicked += ManageScoreView_OnScoreClicked;
        awayOptionsStack.Children.Add(awayScoreOptions);
        mainGrid.Children.Add(awayOptionsStack);

        var backgroundGrid = new Grid { ColumnSpacing = 0d };
        Grid.SetColumn(backgroundGrid, 0);
        Grid.SetRow(backgroundGrid, 2);
        Grid.SetColumnSpan(backgroundGrid, 2);
        backgroundGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        backgroundGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        var leftPanel = new PancakeView { BackgroundColor = leftBg };
        Grid.SetColumn(leftPanel, 0);
        backgroundGrid.Children.Add(leftPanel);
        var rightPanel = new PancakeView { BackgroundColor = rightBg };
        Grid.SetColumn(rightPanel, 1);
        backgroundGrid.Children.Add(rightPanel);
        mainGrid.Children.Add(backgroundGrid);

        var pointsDock = new DockLayout { VerticalOptions = LayoutOptions.Start };
        Grid.SetRow(pointsDock, 2);
        Grid.SetColumn(pointsDock, 0);
        Grid.SetColumnSpan(pointsDock, 2);

        Scrollie = new ScrollView
        {
            BackgroundColor = Colors.Transparent,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        PointsList = new VerticalStackLayout();
        PointsList.SetBinding(BindableLayout.ItemsSourceProperty, "ScoreSummary.Periods");
        BindableLayout.SetItemTemplate(PointsList, new DataTemplate(CreateScoringPeriodView));
        Scrollie.Content = PointsList;
        pointsDock.Children.Add(Scrollie);
        mainGrid.Children.Add(pointsDock);

        var footerGrid = new Grid();
        footerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        footerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        footerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
        Grid.SetColumn(footerGrid, 0);
        Grid.SetColumnSpan(footerGrid, 2);
        Grid.SetRow(footerGrid, 3);
        footerGrid.SetValue(VisualElement.BackgroundColorProperty, GetResource("SportyDarkGrey"));

        var timerButton = new Button();
        Grid.SetColumn(timerButton, 0);
        timerButton.SetValue(VisualElement.StyleProperty, GetResource("BtnInfo"));
        timerButton.SetBinding(Button.TextProperty, "TimerText");
        timerButton.SetBinding(Button.CommandProperty, "TimerCommand");
        footerGrid.Children.Add(timerButton);

        var myTeamButton = new Button();
        Grid.SetColumn(myTeamButton, 1);
        myTeamButton.SetValue(VisualElement.StyleProperty, GetResource("BtnInfo"));
        myTeamButton.Text = "MY TEAM";
        myTeamButton.SetBinding(Button.CommandProperty, "MyTeamCommand");
        footerGrid.Children.Add(myTeamButton);

        var currentTimeLabel = new Label();
        Grid.SetColumn(currentTimeLabel, 2);
        currentTimeLabel.SetBinding(Label.TextProperty, "CurrentTime");
        currentTimeLabel.TextColor = Colors.White;
        currentTimeLabel.FontAttributes = FontAttributes.Bold;
        currentTimeLabel.SetValue(Label.FontSizeProperty, GetResource("NamedFontSizeLarge"));
        currentTimeLabel.HorizontalTextAlignment = TextAlignment.Center;
        currentTimeLabel.VerticalTextAlignment = TextAlignment.Center;
        footerGrid.Children.Add(currentTimeLabel);
        mainGrid.Children.Add(footerGrid);

        var loadingView = new LoadingView();
        Grid.SetColumn(loadingView, 0);
        Grid.SetRow(loadingView, 0);
        Grid.SetRowSpan(loadingView, 4);
        Grid.SetColumnSpan(loadingView, 2);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        mainGrid.Children.Add(loadingView);

        var submissionConfirmation = new ScoreSubmissionConfirmation();
        Grid.SetColumn(submissionConfirmation, 0);
        Grid.SetRow(submissionConfirmation, 0);
        Grid.SetRowSpan(submissionConfirmation, 3);
        Grid.SetColumnSpan(submissionConfirmation, 2);
        submissionConfirmation.SetBinding(VisualElement.IsVisibleProperty, "ShowConfirmScoreSubmission");
        submissionConfirmation.VerticalOptions = LayoutOptions.CenterAndExpand;
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamANameProperty, "Fixture.HomeTeamName");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBNameProperty, "Fixture.AwayTeamName");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamAOrgNameProperty, "HomeOrgShortName");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBOrgNameProperty, "AwayOrgShortName");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamAScoreProperty, "ScoreSummary.HomeScore");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBScoreProperty, "ScoreSummary.AwayScore");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamALogoProperty, "Fixture.HomeTeamLogo");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBLogoProperty, "Fixture.AwayTeamLogo");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.CommentProperty, "SubmissionComment");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.CloseCommandProperty, "CloseScoreSubmissionCommand");
        submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.ClickCommandProperty, "ConfirmScoreSubmissionCommand");
        mainGrid.Children.Add(submissionConfirmation);

        var submittingView = new LoadingView();
        Grid.SetColumn(submittingView, 0);
        Grid.SetRow(submittingView, 0);
        Grid.SetRowSpan(submittingView, 4);
        Grid.SetColumnSpan(submittingView, 2);
        submittingView.SetValue(LoadingView.MessageProperty, "Submitting Scores");
        submittingView.SetBinding(VisualElement.IsVisibleProperty, "IsSubmittingScore");
        mainGrid.Children.Add(submittingView);

        Content = mainGrid;
    }

    /// <summary>
    /// Looks in the page's own resources first, then in the application's, and returns null when
    /// neither has the key.
    /// </summary>
    private object? GetResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;

        var application = Microsoft.Maui.Controls.Application.Current;
        if (application != null && application.Resources.TryGetValue(key, out value))
            return value;

        return null;
    }
}
