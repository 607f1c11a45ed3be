/*
 * Builds the rugby scoring page in code: a team score header, score option panels, a period list,
 * a timer bar and overlays, all bound by name to the binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Views;
using Sporty.Shared.Converters;
using GarmeRen.General;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ScoreRugbyGamePage : ContentPage, IPage
    {
        private void InitializeComponent()
        {
            Page = this;

            var resources = new ResourceDictionary();
            Resources = resources;
            resources.Add("PointLine1Converter", new NetballPointLine1Converter());
            resources.Add("PointPositionNameDisplayConverter", new PointLine2Converter());
            resources.Add("SportType", SportType.Rugby);

            var pageStyle = new Style(typeof(ContentPage));
            pageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Color(1d, 1d, 1d, 1d) });
            resources.Add(pageStyle);

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new Color(0d, 0d, 0d, 1d) });
            resources.Add(labelStyle);

            var titleStyle = new Style(typeof(Label));
            titleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });
            titleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#697083") });
            resources.Add("Title", titleStyle);

            Title = "Score Game";

            var homeToolbarItem = new ToolbarItem();
            homeToolbarItem.SetBinding(MenuItem.CommandProperty, new Binding("PopToOfficialsHomeCommand"));
            homeToolbarItem.IconImageSource = new FontImageSource
            {
                FontFamily = FindStaticResource<string>("FontAwesomeSolid"),
                Glyph = "\uF015",
                Color = Color.White,
                Size = 25d
            };
            ToolbarItems.Add(homeToolbarItem);

            var rootLayout = new StackLayout { Spacing = 0d };

            var poorConnectionBar = new AppPoorConnectionBar();
            poorConnectionBar.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPoorConnection"));
            rootLayout.Children.Add(poorConnectionBar);

            var mainGrid = new Grid
            {
                RowSpacing = 0d,
                ColumnSpacing = 1d,
                BackgroundColor = FindStaticResource<Color>("TextLightMedium")
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            PlayerPicker = new Picker { Title = "Choose Player" };
            Grid.SetColumnSpan(PlayerPicker, 2);
            Grid.SetRow(PlayerPicker, 0);
            Grid.SetColumn(PlayerPicker, 0);
            PlayerPicker.SelectedIndexChanged += PlayerPicker_OnSelectedIndexChanged;
            mainGrid.Children.Add(PlayerPicker);

            var scoreHeaderGrid = new Grid
            {
                BackgroundColor = FindStaticResource<Color>("DarkBackground"),
                Padding = new Thickness(0, 15, 0, 15),
                Margin = new Thickness(0, 0, 0, 0),
                ColumnSpacing = 0d,
                RowSpacing = 0d
            };
            Grid.SetColumnSpan(scoreHeaderGrid, 2);
            Grid.SetRow(scoreHeaderGrid, 0);
            Grid.SetColumn(scoreHeaderGrid, 0);
            scoreHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            scoreHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            scoreHeaderGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // Home team
            var homeLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(10, 0, 0, 0),
                Spacing = 0d
            };
            Grid.SetColumn(homeLayout, 0);

            var homeNamesLayout = new StackLayout { Spacing = 0d };

            var homeTeamNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = FindStaticResource<double>("FontSizeSmall")
            };
            homeTeamNameLabel.SetBinding(Label.TextProperty, new Binding("Fixture.HomeTeamName"));
            homeNamesLayout.Children.Add(homeTeamNameLabel);

            var homeOrgNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = FindStaticResource<double>("FontSizeSmall")
            };
            homeOrgNameLabel.SetBinding(Label.TextProperty, new Binding("HomeOrgShortName"));
            homeNamesLayout.Children.Add(homeOrgNameLabel);

            homeLayout.Children.Add(homeNamesLayout);

            var homeScoreLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                LineBreakMode = LineBreakMode.NoWrap,
                TextColor = FindStaticResource<Color>("Green"),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                WidthRequest = 45d
            };
            homeScoreLabel.SetBinding(Label.TextProperty, new Binding("ScoreSummary.HomeScore", stringFormat: "{0}"));
            homeScoreLabel.Triggers.Add(CreateTimerRunningTrigger());
            homeLayout.Children.Add(homeScoreLabel);

            scoreHeaderGrid.Children.Add(homeLayout);

            var versusLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(8, 0, 8, 0),
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Text = "V"
            };
            Grid.SetColumn(versusLabel, 1);
            scoreHeaderGrid.Children.Add(versusLabel);

            // Away team
            var awayLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0d
            };
            Grid.SetColumn(awayLayout, 2);

            var awayScoreLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                TextColor = FindStaticResource<Color>("Green"),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 45d
            };
            awayScoreLabel.SetBinding(Label.TextProperty, new Binding("ScoreSummary.AwayScore", stringFormat: "{0}"));
            awayScoreLabel.LineBreakMode = LineBreakMode.NoWrap;
            awayScoreLabel.Triggers.Add(CreateTimerRunningTrigger());
            awayLayout.Children.Add(awayScoreLabel);

            var awayNamesLayout = new StackLayout
            {
                Spacing = 0d,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(10, 0, 0, 0)
            };

            var awayTeamNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = FindStaticResource<double>("FontSizeSmall")
            };
            awayTeamNameLabel.SetBinding(Label.TextProperty, new Binding("Fixture.AwayTeamName"));
            awayNamesLayout.Children.Add(awayTeamNameLabel);

            var awayOrgNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = FindStaticResource<double>("FontSizeSmall")
            };
            awayOrgNameLabel.SetBinding(Label.TextProperty, new Binding("AwayOrgShortName"));
            awayNamesLayout.Children.Add(awayOrgNameLabel);

            awayLayout.Children.Add(awayNamesLayout);
            scoreHeaderGrid.Children.Add(awayLayout);

            IsHomeActive = new Label { IsVisible = false };
            IsHomeActive.SetBinding(Label.TextProperty, new Binding("IsHomeActive"));
            scoreHeaderGrid.Children.Add(IsHomeActive);

            IsAwayActive = new Label { IsVisible = false };
            IsAwayActive.SetBinding(Label.TextProperty, new Binding("IsAwayActive"));
            scoreHeaderGrid.Children.Add(IsAwayActive);

            mainGrid.Children.Add(scoreHeaderGrid);

            // Score options
            var homeOptionsLayout = new StackLayout { Margin = new Thickness(0, 10, 0, 5) };
            Grid.SetRow(homeOptionsLayout, 1);
            Grid.SetColumn(homeOptionsLayout, 0);
            var homeScoreOptions = new ScoreOptionsRugby();
            homeScoreOptions.SetValue(ScoreOptionsRugby.CanScoreProperty, true);
            homeScoreOptions.SetBinding(ScoreOptionsRugby.TeamIdProperty, new Binding("Fixture.HomeTeamId"));
            homeScoreOptions.ScoreClicked += ManageScoreView_OnScoreClicked;
            homeOptionsLayout.Children.Add(homeScoreOptions);
            mainGrid.Children.Add(homeOptionsLayout);

            var awayOptionsLayout = new StackLayout();
            Grid.SetRow(awayOptionsLayout, 1);
            Grid.SetColumn(awayOptionsLayout, 1);
            var awayScoreOptions = new ScoreOptionsRugby { Margin = new Thickness(0, 10, 0, 5) };
            awayScoreOptions.SetValue(ScoreOptionsRugby.CanScoreProperty, true);
            awayScoreOptions.SetBinding(ScoreOptionsRugby.TeamIdProperty, new Binding("Fixture.AwayTeamId"));
            awayScoreOptions.ScoreClicked += ManageScoreView_OnScoreClicked;
            awayOptionsLayout.Children.Add(awayScoreOptions);
            mainGrid.Children.Add(awayOptionsLayout);

            // Points list background
            var pointsBackgroundGrid = new Grid { ColumnSpacing = 0d };
            Grid.SetRow(pointsBackgroundGrid, 2);
            Grid.SetColumnSpan(pointsBackgroundGrid, 2);
            pointsBackgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            pointsBackgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var homeBackground = new PancakeView { BackgroundColor = Color.White };
            Grid.SetColumn(homeBackground, 0);
            pointsBackgroundGrid.Children.Add(homeBackground);

            var awayBackground = new PancakeView
            {
                BackgroundColor = FindStaticResource<Color>("TextLight"),
                Opacity = 0.4
            };
            Grid.SetColumn(awayBackground, 1);
            pointsBackgroundGrid.Children.Add(awayBackground);

            mainGrid.Children.Add(pointsBackgroundGrid);

            // Points list
            PointsList = new CollectionView { ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView };
            Grid.SetRow(PointsList, 2);
            Grid.SetColumn(PointsList, 0);
            Grid.SetColumnSpan(PointsList, 2);
            PointsList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("ScoreSummary.Periods"));
            var periodTemplateLoader = new PeriodTemplateLoader { root = this };
            var periodTemplate = new DataTemplate(periodTemplateLoader.LoadDataTemplate);
            periodTemplateLoader.parentValues = new object[] { periodTemplate, PointsList, mainGrid, rootLayout, this };
            PointsList.ItemTemplate = periodTemplate;
            mainGrid.Children.Add(PointsList);

            // Timer bar
            var timerGrid = new Grid { BackgroundColor = FindStaticResource<Color>("SportyDarkGrey") };
            Grid.SetColumn(timerGrid, 0);
            Grid.SetColumnSpan(timerGrid, 2);
            Grid.SetRow(timerGrid, 3);
            timerGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAdmin"));

            var timerButton = new Button { Style = FindStaticResource<Style>("BtnInfo") };
            Grid.SetColumn(timerButton, 0);
            timerButton.SetBinding(Button.TextProperty, new Binding("TimerText"));
            timerButton.SetBinding(Button.CommandProperty, new Binding("TimerCommand"));
            timerGrid.Children.Add(timerButton);

            var currentTimeLabel = new Label
            {
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetColumn(currentTimeLabel, 1);
            currentTimeLabel.SetBinding(Label.TextProperty, new Binding("CurrentTime"));
            timerGrid.Children.Add(currentTimeLabel);

            mainGrid.Children.Add(timerGrid);

            var loadingView = new LoadingView();
            Grid.SetRowSpan(loadingView, 4);
            Grid.SetColumnSpan(loadingView, 2);
            loadingView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading"));
            mainGrid.Children.Add(loadingView);

            var submissionConfirmation = new ScoreSubmissionConfirmation { VerticalOptions = LayoutOptions.CenterAndExpand };
            submissionConfirmation.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowConfirmScoreSubmission"));
            Grid.SetRowSpan(submissionConfirmation, 3);
            Grid.SetColumnSpan(submissionConfirmation, 2);
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamANameProperty, new Binding("Fixture.HomeTeamName"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBNameProperty, new Binding("Fixture.AwayTeamName"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamAOrgNameProperty, new Binding("HomeOrgShortName"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBOrgNameProperty, new Binding("AwayOrgShortName"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamAScoreProperty, new Binding("ScoreSummary.HomeScore"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBScoreProperty, new Binding("ScoreSummary.AwayScore"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamALogoProperty, new Binding("Fixture.HomeTeamLogo"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.TeamBLogoProperty, new Binding("Fixture.AwayTeamLogo"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.CommentProperty, new Binding("SubmissionComment"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.CloseCommandProperty, new Binding("CloseScoreSubmissionCommand"));
            submissionConfirmation.SetBinding(ScoreSubmissionConfirmation.ClickCommandProperty, new Binding("ConfirmScoreSubmissionCommand"));
            mainGrid.Children.Add(submissionConfirmation);

            var submittingView = new LoadingView();
            Grid.SetRowSpan(submittingView, 4);
            Grid.SetColumnSpan(submittingView, 2);
            submittingView.SetValue(LoadingView.MessageProperty, "Submitting Scores");
            submittingView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSubmittingScore"));
            mainGrid.Children.Add(submittingView);

            rootLayout.Children.Add(mainGrid);
            Content = rootLayout;

            DataTrigger CreateTimerRunningTrigger()
            {
                var trigger = new DataTrigger(typeof(Label))
                {
                    Value = "true",
                    Binding = new Binding("IsTimerRunning")
                };
                trigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource<Color>("Blue") });
                return trigger;
            }
        }

        private T FindStaticResource<T>(string key)
        {
            // The page's own resources take precedence, and the application dictionary is the
            // fallback.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;
            return (T)Application.Current.Resources[key];
        }
    }
}
