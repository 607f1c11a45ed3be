/*
 * Builds the touch game score page in code: a header with both teams and their bound scores, a
 * two-tone background behind the period list, and a footer whose controls switch on IsDisputed.
 */
using FFImageLoading.Forms;
using GarmeRen.General;
using Sporty.Shared.Converters;
using Sporty.Shared.Interfaces;
using Sporty.Shared.ViewModels.Officials;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewTouchScorePage : ContentPage, IPage
    {
        /// <summary>
        /// Page resources are added first because later lookups such as "LeftBg" and "RightBg"
        /// resolve from them.
        /// </summary>
        private void InitializeComponent()
        {
            Page = this;

            Resources = new ResourceDictionary();
            Resources.Add("PointIconImageSourceConverter", new PointIconImageSourceConverter());
            Resources.Add("PointPositionNameDisplayConverter", new PointLine2Converter());
            Resources.Add("SportType", SportType.Touch);
            Resources.Add("LeftBg", Color.White);
            Resources.Add("RightBg", Color.FromHex("#F4F4F4"));
            Resources.Add("LineColour", Color.FromHex("#C4C4C4"));

            var pageStyle = new Style(typeof(ContentPage));
            pageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            Resources.Add(pageStyle);

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Black });
            Resources.Add(labelStyle);

            Title = "Game Score";

            var homeToolbarItem = new ToolbarItem
            {
                IconImageSource = new FontImageSource
                {
                    FontFamily = FindResource<string>("FontAwesomeSolid"),
                    Glyph = "\uF015",
                    Color = Color.White,
                    Size = 25
                }
            };
            homeToolbarItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
            ToolbarItems.Add(homeToolbarItem);

            var mainGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                BackgroundColor = FindResource<Color>("TextLightMedium")
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // Header with both teams and the score
            var headerGrid = new Grid
            {
                BackgroundColor = FindResource<Color>("RightBg"),
                ColumnSpacing = 0,
                RowSpacing = 0
            };
            Grid.SetColumnSpan(headerGrid, 2);
            Grid.SetRow(headerGrid, 0);
            Grid.SetColumn(headerGrid, 0);
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var homeStack = new StackLayout
            {
                Padding = new Thickness(10),
                BackgroundColor = FindResource<Color>("LeftBg"),
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            Grid.SetColumn(homeStack, 0);

            var homeLogo = new CachedImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 30,
                WidthRequest = 30,
                Aspect = Aspect.AspectFit
            };
            homeLogo.SetBinding(CachedImage.SourceProperty, "Fixture.HomeTeamLogo");
            homeStack.Children.Add(homeLogo);

            var homeTeamName = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                FontSize = 14
            };
            homeTeamName.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
            homeStack.Children.Add(homeTeamName);

            var homeOrgName = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 12
            };
            homeOrgName.SetBinding(Label.TextProperty, "HomeOrgShortName");
            homeStack.Children.Add(homeOrgName);

            headerGrid.Children.Add(homeStack);

            var scoreStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetColumn(scoreStack, 0);
            Grid.SetColumnSpan(scoreStack, 2);

            var homeScore = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 30,
                LineBreakMode = LineBreakMode.NoWrap,
                TextColor = FindResource<Color>("TouchPrimary"),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                WidthRequest = 45
            };
            homeScore.SetBinding(Label.TextProperty, new Binding("ScoreSummary.HomeScore", stringFormat: "{0}"));
            homeScore.Triggers.Add(CreateDisputedTrigger());
            scoreStack.Children.Add(homeScore);

            var versusLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(8, 8, 8, 0),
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
                TextColor = FindResource<Color>("TouchPrimary"),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 45,
                LineBreakMode = LineBreakMode.NoWrap
            };
            awayScore.SetBinding(Label.TextProperty, new Binding("ScoreSummary.AwayScore", stringFormat: "{0}"));
            awayScore.Triggers.Add(CreateDisputedTrigger());
            scoreStack.Children.Add(awayScore);

            headerGrid.Children.Add(scoreStack);

            var awayStack = new StackLayout
            {
                Padding = new Thickness(10),
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            Grid.SetColumn(awayStack, 1);

            var awayLogo = new CachedImage
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 30,
                WidthRequest = 30,
                Aspect = Aspect.AspectFit
            };
            awayLogo.SetBinding(CachedImage.SourceProperty, "Fixture.AwayTeamLogo");
            awayStack.Children.Add(awayLogo);

            var awayTeamName = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                FontSize = 14
            };
            awayTeamName.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
            awayStack.Children.Add(awayTeamName);

            var awayOrgName = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 12
            };
            awayOrgName.SetBinding(Label.TextProperty, "AwayOrgShortName");
            awayStack.Children.Add(awayOrgName);

            headerGrid.Children.Add(awayStack);
            mainGrid.Children.Add(headerGrid);

            // Two-tone background with a centre line behind the periods
            var backgroundGrid = new Grid { ColumnSpacing = 0 };
            Grid.SetColumn(backgroundGrid, 0);
            Grid.SetRow(backgroundGrid, 1);
            Grid.SetColumnSpan(backgroundGrid, 2);
            backgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            backgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var leftPanel = new PancakeView { BackgroundColor = FindResource<Color>("LeftBg") };
            Grid.SetColumn(leftPanel, 0);
            backgroundGrid.Children.Add(leftPanel);

            var rightPanel = new PancakeView { BackgroundColor = FindResource<Color>("RightBg") };
            Grid.SetColumn(rightPanel, 1);
            backgroundGrid.Children.Add(rightPanel);

            var centreLine = new BoxView
            {
                Color = FindResource<Color>("LineColour"),
                WidthRequest = 1,
                Margin = new Thickness(0, 5, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Fill
            };
            Grid.SetColumn(centreLine, 0);
            Grid.SetColumnSpan(centreLine, 2);
            backgroundGrid.Children.Add(centreLine);

            mainGrid.Children.Add(backgroundGrid);

            PointsList = new CollectionView
            {
                StyleId = "PointsList",
                ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView
            };
            Grid.SetRow(PointsList, 1);
            Grid.SetColumn(PointsList, 0);
            Grid.SetColumnSpan(PointsList, 2);
            PointsList.SetBinding(ItemsView.ItemsSourceProperty, "ScoreSummary.Periods");

            var periodTemplateLoader = new PeriodTemplateLoader();
            var periodTemplate = new DataTemplate(periodTemplateLoader.LoadDataTemplate);
            periodTemplateLoader.parentValues = new object[] { periodTemplate, PointsList, mainGrid, this };
            periodTemplateLoader.root = this;
            PointsList.ItemTemplate = periodTemplate;

            mainGrid.Children.Add(PointsList);

            // Footer with submission details and actions
            var footerGrid = new Grid { BackgroundColor = FindResource<Color>("SportyBlack") };
            Grid.SetColumn(footerGrid, 0);
            Grid.SetColumnSpan(footerGrid, 2);
            Grid.SetRow(footerGrid, 2);

            var submittedLabel = new Label
            {
                FontSize = FindResource<double>("FontSizeSmall"),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetColumn(submittedLabel, 0);
            submittedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed", converter: FindResource<IValueConverter>("InverseBoolValueConverter")));
            submittedLabel.SetBinding(Label.FormattedTextProperty, "SubmittedFormatted");
            footerGrid.Children.Add(submittedLabel);

            var editScoreButton = new Button
            {
                Style = FindResource<Style>("BtnPrimary-Outline"),
                TextColor = Color.White,
                Text = "Edit score"
            };
            Grid.SetColumn(editScoreButton, 0);
            editScoreButton.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
            editScoreButton.SetBinding(Button.CommandProperty, "EditScoreCommand");
            footerGrid.Children.Add(editScoreButton);

            var matchReportButton = new Button
            {
                BackgroundColor = FindResource<Color>("TouchPrimary"),
                Style = FindResource<Style>("BtnPrimary"),
                Text = "View Match Report"
            };
            Grid.SetColumn(matchReportButton, 1);
            matchReportButton.SetBinding(Button.CommandProperty, "ViewMatchReportCommand");
            footerGrid.Children.Add(matchReportButton);

            mainGrid.Children.Add(footerGrid);

            Content = mainGrid;
        }

        /// <summary>
        /// Called once per score label, so each label gets its own trigger.
        /// </summary>
        private DataTrigger CreateDisputedTrigger()
        {
            var trigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsDisputed"),
                Value = "true"
            };
            trigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource<Color>("Red") });
            return trigger;
        }

        /// <summary>
        /// Looks in page resources, then application resources, and otherwise returns default(T). A
        /// stored value of another type makes the cast throw.
        /// </summary>
        private T FindResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return (T)value;
            return default(T);
        }
    }
}
