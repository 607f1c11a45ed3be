/*
 * Builds the score page in code: a team score header, a period list and an admin-only footer.
 */
using FontAwesome;
using GarmeRen.Officials;
using Sporty.Shared.Converters;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials
{
    public partial class ViewScorePage : ContentPage, Interfaces.IPage
    {
        /// <summary>
        /// Reads an app-wide resource by key and casts it directly, so an absent key or a wrong
        /// type throws.
        /// </summary>
        private static T StaticResource<T>(string key) => (T)Application.Current.Resources[key];

        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            resources.Add("PointLine1ConverterLeft", new PointLine1Converter());
            resources.Add("PointLine1ConverterRight", new PointLine1Converter { IsRightSide = true });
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

            // Toolbar
            var homeItem = new ToolbarItem();
            homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
            homeItem.IconImageSource = new FontImageSource
            {
                FontFamily = StaticResource<string>("FontAwesomeSolid"),
                Glyph = "\uF015",
                Color = Color.White,
                Size = 25d
            };
            ToolbarItems.Add(homeItem);

            // Main layout
            var mainGrid = new Grid
            {
                RowSpacing = 0d,
                ColumnSpacing = 1d
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(70d) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

            // Background halves
            var backgroundGrid = new Grid { ColumnSpacing = 0d };
            Grid.SetRow(backgroundGrid, 0);
            Grid.SetRowSpan(backgroundGrid, 3);
            Grid.SetColumnSpan(backgroundGrid, 2);
            backgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });
            backgroundGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1d, GridUnitType.Star) });

            var leftBackground = new Xamarin.Forms.PancakeView.PancakeView { BackgroundColor = Color.White };
            Grid.SetColumn(leftBackground, 0);
            backgroundGrid.Children.Add(leftBackground);

            var rightBackground = new Xamarin.Forms.PancakeView.PancakeView
            {
                BackgroundColor = StaticResource<Color>("TextLight"),
                Opacity = 0.4
            };
            Grid.SetColumn(rightBackground, 1);
            backgroundGrid.Children.Add(rightBackground);
            mainGrid.Children.Add(backgroundGrid);

            // Score header
            var headerGrid = new Grid
            {
                BackgroundColor = StaticResource<Color>("DarkBackground"),
                Padding = new Thickness(0d, 15d, 0d, 15d),
                Margin = new Thickness(0d, 0d, 0d, 10d),
                ColumnSpacing = 0d,
                RowSpacing = 0d
            };
            Grid.SetColumnSpan(headerGrid, 2);
            Grid.SetRow(headerGrid, 0);
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            // Home side
            var homeStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(10d, 0d, 0d, 0d),
                Spacing = 0d
            };
            Grid.SetColumn(homeStack, 0);

            var homeNameStack = new StackLayout
            {
                Spacing = 0d,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var homeTeamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = StaticResource<double>("FontSizeSmall")
            };
            homeTeamLabel.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
            homeNameStack.Children.Add(homeTeamLabel);

            var homeOrgLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = StaticResource<double>("FontSizeSmall")
            };
            homeOrgLabel.SetBinding(Label.TextProperty, "HomeOrgShortName");
            homeNameStack.Children.Add(homeOrgLabel);
            homeStack.Children.Add(homeNameStack);

            var homeScoreLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 28d,
                LineBreakMode = LineBreakMode.NoWrap,
                TextColor = StaticResource<Color>("Green"),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                WidthRequest = 50d,
                HorizontalTextAlignment = TextAlignment.End
            };
            homeScoreLabel.SetBinding(Label.TextProperty, "HomeScore");
            var homeDisputedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsDisputed"),
                Value = "true"
            };
            homeDisputedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource<Color>("Red") });
            homeScoreLabel.Triggers.Add(homeDisputedTrigger);
            homeStack.Children.Add(homeScoreLabel);
            headerGrid.Children.Add(homeStack);

            // Versus
            var versusLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(8d, 0d, 8d, 0d),
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                Text = "V"
            };
            Grid.SetColumn(versusLabel, 1);
            headerGrid.Children.Add(versusLabel);

            // Away side
            var awayStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0d
            };
            Grid.SetColumn(awayStack, 2);

            var awayScoreLabel = new Label
            {
                WidthRequest = 45d,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontSize = 28d,
                TextColor = StaticResource<Color>("Green"),
                HorizontalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.NoWrap
            };
            awayScoreLabel.SetBinding(Label.TextProperty, "AwayScore");
            var awayDisputedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("IsDisputed"),
                Value = "True"
            };
            awayDisputedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource<Color>("Red") });
            awayScoreLabel.Triggers.Add(awayDisputedTrigger);
            awayStack.Children.Add(awayScoreLabel);

            var awayNameStack = new StackLayout
            {
                Spacing = 0d,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(0d),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var awayTeamLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = StaticResource<double>("FontSizeSmall")
            };
            awayTeamLabel.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
            awayNameStack.Children.Add(awayTeamLabel);

            var awayOrgLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = StaticResource<double>("FontSizeSmall")
            };
            awayOrgLabel.SetBinding(Label.TextProperty, "AwayOrgShortName");
            awayNameStack.Children.Add(awayOrgLabel);
            awayStack.Children.Add(awayNameStack);
            headerGrid.Children.Add(awayStack);
            mainGrid.Children.Add(headerGrid);

            // Periods
            var pointsList = new CollectionView
            {
                ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepLastItemInView
            };
            Grid.SetRow(pointsList, 1);
            Grid.SetColumn(pointsList, 0);
            Grid.SetColumnSpan(pointsList, 2);
            pointsList.SetBinding(ItemsView.ItemsSourceProperty, "ScoreSummary.Periods");

            var pointTemplate = new DataTemplate();
            var templateLoader = new nt();
            templateLoader.parentValues = new object[] { pointTemplate, pointsList, mainGrid, this };
            templateLoader.root = this;
            ((Xamarin.Forms.Internals.IDataTemplate)pointTemplate).LoadTemplate = templateLoader.LoadDataTemplate;
            pointsList.ItemTemplate = pointTemplate;
            mainGrid.Children.Add(pointsList);

            // Admin footer
            var footerGrid = new Grid();
            Grid.SetColumn(footerGrid, 0);
            Grid.SetColumnSpan(footerGrid, 2);
            footerGrid.SetBinding(VisualElement.IsVisibleProperty, "IsAdmin");
            Grid.SetRow(footerGrid, 2);
            footerGrid.BackgroundColor = StaticResource<Color>("SportyBlack");

            var submittedLabel = new Label();
            Grid.SetColumn(submittedLabel, 0);
            submittedLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsDisputed", converter: StaticResource<IValueConverter>("InverseBoolValueConverter")));
            submittedLabel.SetBinding(Label.FormattedTextProperty, "SubmittedFormatted");
            submittedLabel.FontSize = StaticResource<double>("FontSizeSmall");
            submittedLabel.HorizontalTextAlignment = TextAlignment.Center;
            submittedLabel.VerticalTextAlignment = TextAlignment.Center;
            footerGrid.Children.Add(submittedLabel);

            var editScoreButton = new Button();
            Grid.SetColumn(editScoreButton, 0);
            editScoreButton.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
            editScoreButton.Style = StaticResource<Style>("BtnPrimary-Outline");
            editScoreButton.TextColor = Color.White;
            editScoreButton.SetBinding(Button.CommandProperty, "EditScoreCommand");
            editScoreButton.Text = "Edit score";
            footerGrid.Children.Add(editScoreButton);

            var matchReportButton = new Button();
            Grid.SetColumn(matchReportButton, 1);
            matchReportButton.Style = StaticResource<Style>("BtnPrimary");
            matchReportButton.SetBinding(Button.CommandProperty, "ViewMatchReportCommand");
            matchReportButton.Text = "View Match Report";
            footerGrid.Children.Add(matchReportButton);
            mainGrid.Children.Add(footerGrid);

            Page = this;
            PointsList = pointsList;

            Content = mainGrid;
        }
    }
}
