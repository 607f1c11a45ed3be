/*
 * Builds the team sheet page in code, binding a header, member list, empty, loading and
 * connection-error overlays, and a footer button to the binding context.
 */
using Sporty.Shared.Converters;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Views;
using Xamarin.Forms;

namespace Sporty.Shared.Pages.Officials {

    public partial class TeamSheetPageReadOnly : ContentPage, IPage {

        private void InitializeComponent() {
            this.@this = this;

            var resources = new ResourceDictionary();
            resources.Add("DefaultTeamPositionConverter", new DefaultTeamPositionConverter());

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

            var homeItem = new ToolbarItem();
            homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
            homeItem.IconImageSource = new FontImageSource {
                FontFamily = (string)Application.Current.Resources["FontAwesomeSolid"],
                Glyph = "\uf015",
                Color = Color.White,
                Size = 25
            };
            ToolbarItems.Add(homeItem);

            var pageGrid = new Grid { RowSpacing = 0 };
            pageGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            pageGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            pageGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var headerGrid = new Grid {
                BackgroundColor = (Color)Application.Current.Resources["DarkBackground"],
                Padding = new Thickness(0, 15, 0, 15)
            };
            Grid.SetRow(headerGrid, 0);

            var teamStack = new StackLayout {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(20, 0, 10, 0),
                Spacing = 0
            };
            Grid.SetColumn(teamStack, 0);

            var teamNameLabel = new Label {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = PlatformFontSize()
            };
            teamNameLabel.SetBinding(Label.TextProperty, "TeamName");
            teamStack.Children.Add(teamNameLabel);

            var orgNameLabel = new Label {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = PlatformFontSize()
            };
            orgNameLabel.SetBinding(Label.TextProperty, "OrgShortName");
            teamStack.Children.Add(orgNameLabel);

            headerGrid.Children.Add(teamStack);

            var fixtureStack = new StackLayout {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0
            };
            Grid.SetColumn(fixtureStack, 1);

            var startTimeLabel = new Label {
                FontAttributes = FontAttributes.Bold,
                FontSize = PlatformFontSize()
            };
            startTimeLabel.SetBinding(Label.TextProperty, "Fixture.GameStartDayTime");
            fixtureStack.Children.Add(startTimeLabel);

            var locationLabel = new Label {
                FontSize = PlatformFontSize()
            };
            locationLabel.SetBinding(Label.TextProperty, "Fixture.Location");
            fixtureStack.Children.Add(locationLabel);

            headerGrid.Children.Add(fixtureStack);
            pageGrid.Children.Add(headerGrid);

            var memberList = new ListView {
                HasUnevenRows = true,
                SeparatorVisibility = SeparatorVisibility.None,
                Margin = new Thickness(0, 0, 10, 0),
                BackgroundColor = (Color)Application.Current.Resources["TextLightMedium"]
            };
            Grid.SetRow(memberList, 1);
            memberList.SetBinding(ListView.ItemsSourceProperty, "Members");
            memberList.ItemTapped += MemberList_OnItemTapped;

            var itemTemplateLoader = new MemberItemTemplateLoader();
            var itemTemplate = new DataTemplate(itemTemplateLoader.LoadDataTemplate);
            itemTemplateLoader.parentValues = new object[] { itemTemplate, memberList, pageGrid, this };
            itemTemplateLoader.root = this;
            memberList.ItemTemplate = itemTemplate;

            MemberList = memberList;
            pageGrid.Children.Add(memberList);

            var noPlayersLabel = new Label {
                Margin = new Thickness(0, 0, 0, 100),
                Text = "No players",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            };
            Grid.SetRowSpan(noPlayersLabel, 2);
            noPlayersLabel.SetBinding(VisualElement.IsVisibleProperty, "HasNoPlayers");
            pageGrid.Children.Add(noPlayersLabel);

            var loadingView = new LoadingView();
            Grid.SetRowSpan(loadingView, 2);
            loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            pageGrid.Children.Add(loadingView);

            var footerStack = new StackLayout { Spacing = 0 };
            Grid.SetRow(footerStack, 2);

            var buttonGrid = new Grid {
                HeightRequest = 70,
                BackgroundColor = Color.White
            };
            buttonGrid.SetBinding(VisualElement.IsVisibleProperty, "IsParentPage");

            var viewTeamSheetButton = new Button {
                Style = (Style)Application.Current.Resources["BtnOfficials"],
                Text = "View Team Sheet"
            };
            viewTeamSheetButton.SetBinding(Button.CommandProperty, "ViewTeamSheetCommand");

            var cannotViewTrigger = new DataTrigger(typeof(Button)) {
                Binding = new Binding("CanViewTeamSheet"),
                Value = false
            };
            cannotViewTrigger.Setters.Add(new Setter {
                Property = VisualElement.StyleProperty,
                Value = Application.Current.Resources["BtnPrimaryD-Clear"]
            });
            viewTeamSheetButton.Triggers.Add(cannotViewTrigger);

            buttonGrid.Children.Add(viewTeamSheetButton);
            footerStack.Children.Add(buttonGrid);
            pageGrid.Children.Add(footerStack);

            var connectionErrorStack = new StackLayout {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRowSpan(connectionErrorStack, 2);
            connectionErrorStack.SetBinding(VisualElement.IsVisibleProperty, "HasConnectionError");

            var connectionIcon = new Label {
                HeightRequest = 30,
                Text = "\uf1eb",
                FontFamily = (string)Application.Current.Resources["FontAwesomeSolid"]
            };
            connectionIcon.SetDynamicResource(Label.TextColorProperty, "Primary");
            connectionErrorStack.Children.Add(connectionIcon);

            connectionErrorStack.Children.Add(new Label { Text = "No connection available" });
            pageGrid.Children.Add(connectionErrorStack);

            Content = pageGrid;
        }

        /// <summary>
        /// Header label size: 10 on iOS, 14 on Android, 0 elsewhere.
        /// </summary>
        private static double PlatformFontSize() {
            switch (Device.RuntimePlatform) {
                case Device.iOS:
                    return 10;
                case Device.Android:
                    return 14;
                default:
                    return 0;
            }
        }
    }
}
