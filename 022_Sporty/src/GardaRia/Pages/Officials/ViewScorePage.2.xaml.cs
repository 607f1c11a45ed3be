/*
 * Builds the score page's layout in code: a header with each team's score, which turns red when
 * disputed, a list of periods, and a footer shown only to admins, all bound by property path to
 * the binding context.
 */
using Acr.UserDialogs;
using Sporty.Shared.Converters;
using Sporty.Shared.Enums;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Utilities;
using Sporty.Shared.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages.Officials
{
    public partial class ViewScorePage : ContentPage, Sporty.Shared.Interfaces.IPage
    {
        private ViewScorePage Page;
        private CollectionView PointsList;

        public ViewScorePage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Page = this;

            var resources = new ResourceDictionary();
            resources.Add("PointLine1Converter", new PointLine1Converter());
            resources.Add("PointLine2Converter", new PointLine2Converter());

            var pageStyle = new Style(typeof(ContentPage));
            pageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.FromHex("#ffffff") });
            resources.Add(pageStyle);

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#000000") });
            resources.Add(labelStyle);

            var titleStyle = new Style(typeof(Label));
            titleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });
            titleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#697083") });
            resources.Add("Title", titleStyle);

            Resources = resources;
            Title = "Game Score";

            var mainGrid = new Grid { RowSpacing = 0, ColumnSpacing = 1 };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // Background split into a white and a tinted half
            var backgroundGrid = new Grid { ColumnSpacing = 0 };
            Grid.SetRow(backgroundGrid, 0);
            Grid.SetRowSpan(backgroundGrid, 3);
            Grid.SetColumnSpan(backgroundGrid, 2);
            backgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            backgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var leftPanel = new Xamarin.Forms.PancakeView.PancakeView { BackgroundColor = Color.White };
            Grid.SetColumn(leftPanel, 0);
            backgroundGrid.Children.Add(leftPanel);

            var rightPanel = new Xamarin.Forms.PancakeView.PancakeView
            {
                BackgroundColor = FindStaticResource<Color>("TextLight"),
                Opacity = 0.4
            };
            Grid.SetColumn(rightPanel, 1);
            backgroundGrid.Children.Add(rightPanel);
            mainGrid.Children.Add(backgroundGrid);

            // Score header
            var scoreGrid = new Grid
            {
                BackgroundColor = FindStaticResource<Color>("DarkBackground"),
                Padding = new Thickness(0, 15, 0, 15),
                Margin = new Thickness(0, 0, 0, 10),
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            Grid.SetColumnSpan(scoreGrid, 2);
            Grid.SetRow(scoreGrid, 0);
            scoreGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            scoreGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            scoreGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var homeStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(10, 0, 0, 0),
                Spacing = 0
            };
            Grid.SetColumn(homeStack, 0);

            var homeNameStack = new StackLayout
            {
                Spacing = 0,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var homeTeamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = FindStaticResource<double>("FontSizeSmall")
            };
            homeTeamLabel.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
            homeNameStack.Children.Add(homeTeamLabel);

            var homeOrgLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = FindStaticResource<double>("FontSizeSmall")
            };
            homeOrgLabel.SetBinding(Label.TextProperty, "HomeOrgShortName");
            homeNameStack.Children.Add(homeOrgLabel);
            homeStack.Children.Add(homeNameStack);

            var homeScoreLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 28,
                LineBreakMode = LineBreakMode.NoWrap,
                TextColor = FindStaticResource<Color>("Green"),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                WidthRequest = 50,
                HorizontalTextAlignment = TextAlignment.End
            };
            homeScoreLabel.SetBinding(Label.TextProperty, "HomeScore");
            var homeDisputedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsDisputed"),
                Value = true
            };
            homeDisputedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource<Color>("Red") });
            homeScoreLabel.Triggers.Add(homeDisputedTrigger);
            homeStack.Children.Add(homeScoreLabel);
            scoreGrid.Children.Add(homeStack);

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
            scoreGrid.Children.Add(versusLabel);

            var awayStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0
            };
            Grid.SetColumn(awayStack, 2);

            var awayScoreLabel = new Label
            {
                WidthRequest = 45,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 28,
                TextColor = FindStaticResource<Color>("Green"),
                HorizontalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.NoWrap
            };
            awayScoreLabel.SetBinding(Label.TextProperty, "AwayScore");
            var awayDisputedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsDisputed"),
                Value = true
            };
            awayDisputedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindStaticResource<Color>("Red") });
            awayScoreLabel.Triggers.Add(awayDisputedTrigger);
            awayStack.Children.Add(awayScoreLabel);

            var awayNameStack = new StackLayout
            {
                Spacing = 0,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(0),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var awayTeamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = FindStaticResource<double>("FontSizeSmall")
            };
            awayTeamLabel.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
            awayNameStack.Children.Add(awayTeamLabel);

            var awayOrgLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = FindStaticResource<double>("FontSizeSmall")
            };
            awayOrgLabel.SetBinding(Label.TextProperty, "AwayOrgShortName");
            awayNameStack.Children.Add(awayOrgLabel);
            awayStack.Children.Add(awayNameStack);
            scoreGrid.Children.Add(awayStack);
            mainGrid.Children.Add(scoreGrid);

            // Scoring periods
            PointsList = new CollectionView
            {
                ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView
            };
            Grid.SetRow(PointsList, 1);
            Grid.SetColumn(PointsList, 0);
            Grid.SetColumnSpan(PointsList, 2);
            PointsList.SetBinding(ItemsView.ItemsSourceProperty, "ScoreSummary.Periods");
            PointsList.ItemTemplate = new DataTemplate(LoadPeriodTemplate);
            mainGrid.Children.Add(PointsList);

            // Admin footer
            var footerGrid = new Grid
            {
                BackgroundColor = FindStaticResource<Color>("SportyBlack")
            };
            Grid.SetColumn(footerGrid, 0);
            Grid.SetColumnSpan(footerGrid, 2);
            Grid.SetRow(footerGrid, 2);
            footerGrid.SetBinding(VisualElement.IsVisibleProperty, "IsAdmin");

            var submittedLabel = new Label
            {
                FontSize = FindStaticResource<double>("FontSizeSmall"),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetColumn(submittedLabel, 0);
            submittedLabel.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsDisputed", converter: FindStaticResource<IValueConverter>("InverseBoolValueConverter")));
            submittedLabel.SetBinding(Label.FormattedTextProperty, "SubmittedFormatted");
            footerGrid.Children.Add(submittedLabel);

            var editScoreButton = new Button
            {
                Style = FindStaticResource<Style>("BtnPrimary-Outline"),
                TextColor = Color.White,
                Text = "Edit score"
            };
            Grid.SetColumn(editScoreButton, 0);
            editScoreButton.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
            editScoreButton.SetBinding(Button.CommandProperty, "EditScoreCommand");
            footerGrid.Children.Add(editScoreButton);

            var matchReportButton = new Button
            {
                Style = FindStaticResource<Style>("BtnPrimary"),
                Text = "View Match Report"
            };
            Grid.SetColumn(matchReportButton, 1);
            matchReportButton.SetBinding(Button.CommandProperty, "ViewMatchReportCommand");
            footerGrid.Children.Add(matchReportButton);
            mainGrid.Children.Add(footerGrid);

            Content = mainGrid;
        }

        private T FindStaticResource<T>(string key)
        {
            // Page resources are checked first, and any other key falls back to the application
            // resources.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;
            return (T)Application.Current.Resources[key];
        }
    }
}
