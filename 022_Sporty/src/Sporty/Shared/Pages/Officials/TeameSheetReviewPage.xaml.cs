/*
 * Builds the team sheet review page in code: page styles, a home toolbar item, and a three-row
 * grid whose header, member list, empty-list label, footer buttons and loading overlay bind by
 * property name to the binding context.
 */
using System.Collections.Generic;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Views;
using Sporty.Shared.Views.Officials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;

namespace Sporty.Shared.Pages.Officials
{
    public partial class TeamSheetReviewPage : ContentPage, IPage
    {
        private void InitializeComponent()
        {
            var appResources = Application.Current.Resources;

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("Page", this);
            if (StyleId == null)
            {
                StyleId = "Page";
            }

            // Page resources
            var resources = new ResourceDictionary();

            var fontSizeBody = CreateFontSize(10d, 12d);
            resources.Add("FontSizeBody", fontSizeBody);

            var pageStyle = new Style(typeof(ContentPage));
            pageStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
            resources.Add(pageStyle);

            var labelStyle = new Style(typeof(Label));
            labelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#000000") });
            resources.Add(labelStyle);

            var titleStyle = new Style(typeof(Label));
            titleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });
            titleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#697083") });
            resources.Add("Title", titleStyle);

            var containerCornerRadius = new OnPlatform<CornerRadius>
            {
                Platforms =
                {
                    new On { Platform = new List<string> { "iOS" }, Value = new CornerRadius(10d) },
                    new On { Platform = new List<string> { "Android" }, Value = new CornerRadius(20d) }
                }
            };
            var positionContainerStyle = new Style(typeof(PancakeView));
            positionContainerStyle.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(15d, 3d, 15d, 5d) });
            positionContainerStyle.Setters.Add(new Setter { Property = PancakeView.CornerRadiusProperty, Value = (CornerRadius)containerCornerRadius });
            resources.Add("AdditionalPositionContainer", positionContainerStyle);

            var positionLabelStyle = new Style(typeof(Label));
            positionLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
            positionLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = (double)fontSizeBody });
            positionLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("GameDayIconColour") });
            resources.Add("AdditionalPositionLabel", positionLabelStyle);

            Resources = resources;
            Title = "Game Day Team";

            // Toolbar
            var homeItem = new ToolbarItem
            {
                IconImageSource = new FontImageSource
                {
                    FontFamily = (string)appResources["FontAwesomeSolid"],
                    Glyph = "\uf015",
                    Color = Color.White,
                    Size = 25d
                }
            };
            homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
            ToolbarItems.Add(homeItem);

            // Layout
            var layout = new Grid { RowSpacing = 0d };
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var positionPicker = new Picker { StyleId = "PositionPicker" };
            nameScope.RegisterName("PositionPicker", positionPicker);
            Grid.SetRow(positionPicker, 0);
            positionPicker.SetBinding(Picker.SelectedItemProperty, "SelectedPosition");
            positionPicker.SetBinding(Picker.ItemsSourceProperty, "AvailablePositions");
            layout.Children.Add(positionPicker);

            var header = new Grid
            {
                RowSpacing = 0d,
                BackgroundColor = (Color)appResources["DarkBackground"],
                Padding = new Thickness(0d, 15d, 0d, 0d),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(10d, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(8d, GridUnitType.Star) }
                }
            };
            Grid.SetRow(header, 0);

            var teamInfo = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(20d, 0d, 10d, 0d),
                Spacing = 0d
            };
            Grid.SetColumn(teamInfo, 0);

            var teamNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = CreateFontSize(10d, 14d)
            };
            teamNameLabel.SetBinding(Label.TextProperty, "TeamName");
            teamInfo.Children.Add(teamNameLabel);

            var orgLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = CreateFontSize(10d, 14d)
            };
            orgLabel.SetBinding(Label.TextProperty, "OrgShortName");
            teamInfo.Children.Add(orgLabel);
            header.Children.Add(teamInfo);

            var fixtureInfo = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0d
            };
            Grid.SetColumn(fixtureInfo, 1);

            var startLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = CreateFontSize(10d, 14d)
            };
            startLabel.SetBinding(Label.TextProperty, "Fixture.GameStartDayTime");
            fixtureInfo.Children.Add(startLabel);

            var locationLabel = new Label { FontSize = CreateFontSize(10d, 14d) };
            locationLabel.SetBinding(Label.TextProperty, "Fixture.Location");
            fixtureInfo.Children.Add(locationLabel);
            header.Children.Add(fixtureInfo);

            var navigationTab = new SoftballTeamsNavigationTab();
            navigationTab.SetBinding(SoftballTeamsNavigationTab.ActiveTextProperty, "Config.ActiveTabText");
            Grid.SetRow(navigationTab, 1);
            Grid.SetColumnSpan(navigationTab, 2);
            navigationTab.SetBinding(SoftballTeamsNavigationTab.LineupCommandProperty, "LineupCommand");
            navigationTab.SetBinding(SoftballTeamsNavigationTab.NumberCommandProperty, "NumberCommand");
            navigationTab.SetBinding(SoftballTeamsNavigationTab.ReviewCommandProperty, "ReviewCommand");
            navigationTab.SetBinding(SoftballTeamsNavigationTab.TeamCommandProperty, "TeamCommand");
            header.Children.Add(navigationTab);

            var orderBar = new OrderBar
            {
                BackgroundColor = Color.White,
                Padding = new Thickness(10d, 0d, 0d, 2d)
            };
            orderBar.SetBinding(OrderBar.ItemSelectedCommandProperty, "OrderSelectedCommand");
            orderBar.SetBinding(VisualElement.IsVisibleProperty, "Config.HasSortingHeader");
            Grid.SetRow(orderBar, 2);
            Grid.SetColumnSpan(orderBar, 2);
            header.Children.Add(orderBar);
            layout.Children.Add(header);

            var memberList = new CollectionView
            {
                StyleId = "MemberList",
                BackgroundColor = Color.White
            };
            nameScope.RegisterName("MemberList", memberList);
            Grid.SetRow(memberList, 1);
            memberList.SetBinding(ItemsView.ItemsSourceProperty, "Members");

            Page = this;
            PositionPicker = positionPicker;
            MemberList = memberList;

            var memberTemplate = new DataTemplate();
            var memberTemplateLoader = new nl
            {
                parentValues = new object[] { memberTemplate, memberList, layout, this },
                root = this
            };
            ((IDataTemplate)memberTemplate).LoadTemplate = memberTemplateLoader.LoadDataTemplate;
            memberList.ItemTemplate = memberTemplate;
            layout.Children.Add(memberList);

            var noPlayersLabel = new Label
            {
                Text = "No players",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            };
            noPlayersLabel.SetBinding(VisualElement.IsVisibleProperty, "HasNoPlayers");
            Grid.SetRow(noPlayersLabel, 1);
            layout.Children.Add(noPlayersLabel);

            var footer = new StackLayout { Spacing = 0d };
            Grid.SetRow(footer, 2);

            var summary = new StackLayout
            {
                Spacing = 0d,
                Orientation = StackOrientation.Vertical,
                BackgroundColor = (Color)appResources["DarkBackground"]
            };
            summary.SetBinding(VisualElement.IsVisibleProperty, "ShowSummaryLabel");

            var summaryLabel = new Label
            {
                Margin = new Thickness(10d, 0d, 0d, 0d),
                HeightRequest = 50d,
                FontSize = (double)appResources["FontSizeSmall"],
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            summaryLabel.SetBinding(Label.FormattedTextProperty, "SummaryLabel");
            summary.Children.Add(summaryLabel);
            footer.Children.Add(summary);

            var buttons = new Grid
            {
                HeightRequest = 70d,
                BackgroundColor = Color.White
            };
            buttons.SetBinding(VisualElement.IsVisibleProperty, "IsParentPage");

            var leftButton = new Button { Style = (Style)appResources["BtnOfficials-Clear"] };
            Grid.SetColumn(leftButton, 0);
            leftButton.SetBinding(Button.TextProperty, "LeftButtonText");
            leftButton.SetBinding(Button.CommandProperty, "LeftButtonCommand");
            buttons.Children.Add(leftButton);

            var rightButton = new Button { Style = (Style)appResources["BtnOfficials"] };
            Grid.SetColumn(rightButton, 1);
            rightButton.SetBinding(Button.CommandProperty, "RightButtonCommand");
            rightButton.SetBinding(Button.TextProperty, "RightButtonText");
            buttons.Children.Add(rightButton);
            footer.Children.Add(buttons);
            layout.Children.Add(footer);

            var loadingView = new LoadingView();
            Grid.SetRowSpan(loadingView, 3);
            loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            layout.Children.Add(loadingView);

            Content = layout;
        }

        /// <summary>
        /// Pairs an iOS size with an Android size; casting the result to double, as the label style
        /// does, picks the running platform's value.
        /// </summary>
        private static OnPlatform<double> CreateFontSize(double iosSize, double androidSize)
        {
            return new OnPlatform<double>
            {
                Platforms =
                {
                    new On { Platform = new List<string> { "iOS" }, Value = iosSize },
                    new On { Platform = new List<string> { "Android" }, Value = androidSize }
                }
            };
        }
    }
}
