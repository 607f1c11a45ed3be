/*
 * Builds the score-game page's whole layout in code and binds each element by property path to the
 * binding context. Both teams' score controls feed one click handler.
 */
using GarmeRen.General;
using Sporty.Shared.Converters;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Sporty.Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScoreRugbyLeagueGamePage : ContentPage, IPage
    {
        private ScoreRugbyLeagueGamePage Page;
        private Picker PlayerPicker;
        /// <summary>
        /// Invisible label that holds the IsHomeActive binding's value as its text.
        /// </summary>
        private Label IsHomeActive;
        private Label IsAwayActive;
        private CollectionView PointsList;

        /// <summary>
        /// Assigns the fields above, so they are null until this runs. Overlays added later to
        /// mainGrid draw above the earlier children.
        /// </summary>
        private void InitializeComponent()
        {
            Page = this;

            var resources = new ResourceDictionary();
            resources.Add("PointLine1Converter", new NetballPointLine1Converter());
            resources.Add("PointPositionNameDisplayConverter", new PointLine2Converter());
            resources.Add("SportType", SportType.RugbyLeague);

            var pageStyle = new Style(typeof(ContentPage));
            pageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            resources.Add(pageStyle);

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Black });
            resources.Add(labelStyle);

            var titleStyle = new Style(typeof(Label));
            titleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });
            titleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#697083") });
            resources.Add("Title", titleStyle);

            Resources = resources;
            Title = "Score Game";

            var homeItem = new ToolbarItem
            {
                IconImageSource = new FontImageSource
                {
                    FontFamily = (string)Application.Current.Resources["FontAwesomeSolid"],
                    Glyph = "\uF015",
                    Color = Color.White,
                    Size = 25d
                }
            };
            homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
            ToolbarItems.Add(homeItem);

            var rootLayout = new StackLayout { Spacing = 0 };

            var poorConnectionBar = new AppPoorConnectionBar();
            poorConnectionBar.SetBinding(VisualElement.IsVisibleProperty, "HasPoorConnection");
            rootLayout.Children.Add(poorConnectionBar);

            var mainGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 1,
                BackgroundColor = (Color)Application.Current.Resources["TextLightMedium"]
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            PlayerPicker = new Picker { Title = "Choose Player" };
            Grid.SetColumnSpan(PlayerPicker, 2);
            Grid.SetRow(PlayerPicker, 0);
            Grid.SetColumn(PlayerPicker, 0);
            PlayerPicker.SelectedIndexChanged += PlayerPicker_OnSelectedIndexChanged;
            mainGrid.Children.Add(PlayerPicker);

            var headerGrid = new Grid
            {
                BackgroundColor = (Color)Application.Current.Resources["DarkBackground"],
                Padding = new Thickness(0, 15, 0, 15),
                Margin = new Thickness(0),
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            Grid.SetColumnSpan(headerGrid, 2);
            Grid.SetRow(headerGrid, 0);
            Grid.SetColumn(headerGrid, 0);
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var homeLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(10, 0, 0, 0),
                Spacing = 0
            };
            Grid.SetColumn(homeLayout, 0);

            var homeNamesLayout = new StackLayout { Spacing = 0 };

            var homeTeamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)Application.Current.Resources["FontSizeSmall"]
            };
            homeTeamLabel.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
            homeNamesLayout.Children.Add(homeTeamLabel);

            var homeOrgLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = (double)Application.Current.Resources["FontSizeSmall"]
            };
            homeOrgLabel.SetBinding(Label.TextProperty, "HomeOrgShortName");
            homeNamesLayout.Children.Add(homeOrgLabel);

            homeLayout.Children.Add(homeNamesLayout);

            var homeScoreLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                LineBreakMode = LineBreakMode.NoWrap,
                TextColor = (Color)Application.Current.Resources["Green"],
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                WidthRequest = 45
            };
            homeScoreLabel.SetBinding(Label.TextProperty, new Binding("ScoreSummary.HomeScore", stringFormat: "{0}"));
            var homeTimerTrigger = new DataTrigger(typeof(Label))
            {
                Value = "true",
                Binding = new Binding("IsTimerRunning")
            };
            homeTimerTrigger.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = Application.Current.Resources["Blue"]
            });
            homeScoreLabel.Triggers.Add(homeTimerTrigger);
            homeLayout.Children.Add(homeScoreLabel);

            headerGrid.Children.Add(homeLayout);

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
            headerGrid.Children.Add(versusLabel);

            var awayLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0
            };
            Grid.SetColumn(awayLayout, 2);

            var awayScoreLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                TextColor = (Color)Application.Current.Resources["Green"],
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 45
            };
            awayScoreLabel.SetBinding(Label.TextProperty, new Binding("ScoreSummary.AwayScore", stringFormat: "{0}"));
            awayScoreLabel.LineBreakMode = LineBreakMode.NoWrap;
            var awayTimerTrigger = new DataTrigger(typeof(Label))
            {
                Value = "true",
                Binding = new Binding("IsTimerRunning")
            };
            awayTimerTrigger.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = Application.Current.Resources["Blue"]
            });
            awayScoreLabel.Triggers.Add(awayTimerTrigger);
            awayLayout.Children.Add(awayScoreLabel);

            var awayNamesLayout = new StackLayout
            {
                Spacing = 0,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(10, 0, 0, 0)
            };

            var awayTeamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = (double)Application.Current.Resources["FontSizeSmall"]
            };
            awayTeamLabel.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
            awayNamesLayout.Children.Add(awayTeamLabel);

            var awayOrgLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = (double)Application.Current.Resources["FontSizeSmall"]
            };
            awayOrgLabel.SetBinding(Label.TextProperty, "AwayOrgShortName");
            awayNamesLayout.Children.Add(awayOrgLabel);

            awayLayout.Children.Add(awayNamesLayout);
            headerGrid.Children.Add(awayLayout);

            IsHomeActive = new Label { IsVisible = false };
            IsHomeActive.SetBinding(Label.TextProperty, "IsHomeActive");
            headerGrid.Children.Add(IsHomeActive);

            IsAwayActive = new Label { IsVisible = false };
            IsAwayActive.SetBinding(Label.TextProperty, "IsAwayActive");
            headerGrid.Children.Add(IsAwayActive);

            mainGrid.Children.Add(headerGrid);

            var homeOptionsLayout = new StackLayout { Margin = new Thickness(0, 10, 0, 5) };
            Grid.SetRow(homeOptionsLayout, 1);
            Grid.SetColumn(homeOptionsLayout, 0);
            var homeScoreOptions = new ScoreOptionsRugby();
            homeScoreOptions.SetValue(ScoreOptionsRugby.CanScoreProperty, true);
            homeScoreOptions.SetBinding(ScoreOptionsRugby.TeamIdProperty, "Fixture.HomeTeamId");
            homeScoreOptions.ScoreClicked += ManageScoreView_OnScoreClicked;
            homeOptionsLayout.Children.Add(homeScoreOptions);
            mainGrid.Children.Add(homeOptionsLayout);

            var awayOptionsLayout = new StackLayout();
            Grid.SetRow(awayOptionsLayout, 1);
            Grid.SetColumn(awayOptionsLayout, 1);
            var awayScoreOptions = new ScoreOptionsRugby { Margin = new Thickness(0, 10, 0, 5) };
            awayScoreOptions.SetValue(ScoreOptionsRugby.CanScoreProperty, true);
            awayScoreOptions.SetBinding(ScoreOptionsRugby.TeamIdProperty, "Fixture.AwayTeamId");
            awayScoreOptions.ScoreClicked += ManageScoreView_OnScoreClicked;
            awayOptionsLayout.Children.Add(awayScoreOptions);
            mainGrid.Children.Add(awayOptionsLayout);

            var pointsBackgroundGrid = new Grid { ColumnSpacing = 0 };
            Grid.SetRow(pointsBackgroundGrid, 2);
            Grid.SetColumnSpan(pointsBackgroundGrid, 2);
            pointsBackgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            pointsBackgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var homeBackground = new PancakeView { BackgroundColor = Color.White };
            Grid.SetColumn(homeBackground, 0);
            pointsBackgroundGrid.Children.Add(homeBackground);

            var awayBackground = new PancakeView
            {
                BackgroundColor = (Color)Application.Current.Resources["TextLight"],
                Opacity = 0.4
            };
            Grid.SetColumn(awayBackground, 1);
            pointsBackgroundGrid.Children.Add(awayBackground);

            mainGrid.Children.Add(pointsBackgroundGrid);

            PointsList = new CollectionView { ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView };
            Grid.SetRow(PointsList, 2);
            Grid.SetColumn(PointsList, 0);
            Grid.SetColumnSpan(PointsList, 2);
            PointsList.SetBinding(ItemsView.ItemsSourceProperty, "ScoreSummary.Periods");
            PointsList.ItemTemplate = new DataTemplate(LoadPointTemplate);
            mainGrid.Children.Add(PointsList);

            var adminGrid = new Grid();
            Grid.SetColumn(adminGrid, 0);
            Grid.SetColumnSpan(adminGrid, 2);
            adminGrid.SetBinding(VisualElement.IsVisibleProperty, "IsAdmin");
            Grid.SetRow(adminGrid, 3);
            adminGrid.BackgroundColor = (Color)Application.Current.Resources["SportyDarkGrey"];

            var timerButton = new Button { Style = (Style)Application.Current.Resources["BtnInfo"] };
            Grid.SetColumn(timerButton, 0);
            timerButton.SetBinding(Button.TextProperty, "TimerText");
            timerButton.SetBinding(Button.CommandProperty, "TimerCommand");
            adminGrid.Children.Add(timerButton);

            var myTeamButton = new Button
            {
                Style = (Style)Application.Current.Resources["BtnInfo"],
                Text = "MY TEAM"
            };
            Grid.SetColumn(myTeamButton, 1);
            myTeamButton.SetBinding(Button.CommandProperty, "MyTeamCommand");
            adminGrid.Children.Add(myTeamButton);

            var currentTimeLabel = new Label
            {
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetColumn(currentTimeLabel, 2);
            currentTimeLabel.SetBinding(Label.TextProperty, "CurrentTime");
            adminGrid.Children.Add(currentTimeLabel);

            mainGrid.Children.Add(adminGrid);

            var loadingView = new LoadingView();
            Grid.SetRowSpan(loadingView, 4);
            Grid.SetColumnSpan(loadingView, 2);
            loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            mainGrid.Children.Add(loadingView);

            var submissionConfirmation = new ScoreSubmissionConfirmation { VerticalOptions = LayoutOptions.CenterAndExpand };
            submissionConfirmation.SetBinding(VisualElement.IsVisibleProperty, "ShowConfirmScoreSubmission");
            Grid.SetRowSpan(submissionConfirmation, 3);
            Grid.SetColumnSpan(submissionConfirmation, 2);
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
            Grid.SetRowSpan(submittingView, 4);
            Grid.SetColumnSpan(submittingView, 2);
            submittingView.SetValue(LoadingView.MessageProperty, "Submitting Scores");
            submittingView.SetBinding(VisualElement.IsVisibleProperty, "IsSubmittingScore");
            mainGrid.Children.Add(submittingView);

            rootLayout.Children.Add(mainGrid);

            Content = rootLayout;
        }
    }
}
