/*
 * Builds a read-only team sheet page in code; the header labels, member list, state overlays and
 * footer button all bind to BindingContext properties.
 */
using Autofac;
using GarmeRen.ViewModel.Team;
using Sporty.Shared.Converters;
using Sporty.Shared.Interfaces;
using Sporty.Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace GardaRia.Pages.Officals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamSheetPageReadOnly : ContentPage, IPage
    {
        public TeamSheetPageReadOnly()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The empty, loading and connection-error overlays span rows 0–1 and are added after the
        /// list, so they draw on top of it.
        /// </summary>
        private void InitializeComponent()
        {
            double PlatformFontSize() =>
                Device.RuntimePlatform == Device.iOS ? 10d :
                Device.RuntimePlatform == Device.Android ? 14d : default(double);

            object AppResource(string key) => Application.Current.Resources[key];

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("this", this);
            if (StyleId == null)
            {
                StyleId = "this";
            }

            MemberList = new ListView();
            nameScope.RegisterName("MemberList", MemberList);
            if (MemberList.StyleId == null)
            {
                MemberList.StyleId = "MemberList";
            }

            @this = this;

            Resources = new ResourceDictionary();
            Resources.Add("DefaultTeamPositionConverter", new DefaultTeamPositionConverter());
            Resources.Add(new Style(typeof(ContentPage))
            {
                Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White } }
            });
            Resources.Add(new Style(typeof(Label))
            {
                Setters = { new Setter { Property = Label.TextColorProperty, Value = Color.Black } }
            });
            Resources.Add("Title", new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.FontSizeProperty, Value = 12d },
                    new Setter { Property = Label.TextColorProperty, Value = Color.FromHex("#697083") }
                }
            });

            var layout = new Grid { RowSpacing = 0 };
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var header = new Grid
            {
                BackgroundColor = (Color)AppResource("DarkBackground"),
                Padding = new Thickness(0, 15, 0, 15)
            };
            Grid.SetRow(header, 0);

            var teamInfo = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(20, 0, 10, 0),
                Spacing = 0
            };
            Grid.SetColumn(teamInfo, 0);

            var teamNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes = FontAttributes.Bold,
                FontSize = PlatformFontSize()
            };
            teamNameLabel.SetBinding(Label.TextProperty, "TeamName");
            teamInfo.Children.Add(teamNameLabel);

            var orgNameLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = PlatformFontSize()
            };
            orgNameLabel.SetBinding(Label.TextProperty, "OrgShortName");
            teamInfo.Children.Add(orgNameLabel);

            header.Children.Add(teamInfo);

            var fixtureInfo = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 0
            };
            Grid.SetColumn(fixtureInfo, 1);

            var startTimeLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = PlatformFontSize()
            };
            startTimeLabel.SetBinding(Label.TextProperty, "Fixture.GameStartDayTime");
            fixtureInfo.Children.Add(startTimeLabel);

            var locationLabel = new Label { FontSize = PlatformFontSize() };
            locationLabel.SetBinding(Label.TextProperty, "Fixture.Location");
            fixtureInfo.Children.Add(locationLabel);

            header.Children.Add(fixtureInfo);
            layout.Children.Add(header);

            Grid.SetRow(MemberList, 1);
            MemberList.HasUnevenRows = true;
            MemberList.SeparatorVisibility = SeparatorVisibility.None;
            MemberList.SetBinding(ListView.ItemsSourceProperty, "Members");
            MemberList.Margin = new Thickness(0, 0, 10, 0);
            MemberList.BackgroundColor = (Color)AppResource("TextLightMedium");
            MemberList.ItemTapped += MemberList_OnItemTapped;

            var memberTemplate = new DataTemplate();
            var memberTemplateLoader = new MemberTemplateLoader
            {
                parentValues = new object[] { memberTemplate, MemberList, layout, this },
                root = this
            };
            ((IDataTemplate)memberTemplate).LoadTemplate = memberTemplateLoader.LoadDataTemplate;
            MemberList.ItemTemplate = memberTemplate;
            layout.Children.Add(MemberList);

            var noPlayersLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 100),
                Text = "No players",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label))
            };
            noPlayersLabel.SetBinding(VisualElement.IsVisibleProperty, "HasNoPlayers");
            Grid.SetRowSpan(noPlayersLabel, 2);
            layout.Children.Add(noPlayersLabel);

            var loadingView = new LoadingView();
            Grid.SetRowSpan(loadingView, 2);
            loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
            layout.Children.Add(loadingView);

            var footer = new StackLayout { Spacing = 0 };
            Grid.SetRow(footer, 2);

            var buttonBar = new Grid
            {
                HeightRequest = 70,
                BackgroundColor = Color.White
            };
            buttonBar.SetBinding(VisualElement.IsVisibleProperty, "IsParentPage");

            var viewTeamSheetButton = new Button
            {
                Style = (Style)AppResource("BtnOfficials"),
                Text = "View Team Sheet"
            };
            viewTeamSheetButton.SetBinding(Button.CommandProperty, "ViewTeamSheetCommand");

            var cannotViewTrigger = new DataTrigger(typeof(Button))
            {
                Binding = new Binding("CanViewTeamSheet"),
                Value = "False"
            };
            cannotViewTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.StyleProperty,
                Value = AppResource("BtnPrimaryD-Clear")
            });
            viewTeamSheetButton.Triggers.Add(cannotViewTrigger);

            buttonBar.Children.Add(viewTeamSheetButton);
            footer.Children.Add(buttonBar);
            layout.Children.Add(footer);

            var connectionError = new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRowSpan(connectionError, 2);
            connectionError.SetBinding(VisualElement.IsVisibleProperty, "HasConnectionError");

            var connectionIcon = new Label
            {
                HeightRequest = 30,
                Text = "\uF1EB",
                FontFamily = (string)AppResource("FontAwesomeSolid")
            };
            connectionIcon.SetDynamicResource(Label.TextColorProperty, "Primary");
            connectionError.Children.Add(connectionIcon);

            connectionError.Children.Add(new Label { Text = "No connection available" });
            layout.Children.Add(connectionError);

            Content = layout;
        }
    }
}
