/*
 * Builds the team sheet page in code and binds its controls to view-model properties.
 */
namespace Sporty.Shared.Pages.Officials;

using System.Collections.Generic;
using Xamarin.Forms;
using Interfaces;
using Sporty.Shared.Converters;
using Sporty.Shared.Views;

public partial class TeamSheetPage : ContentPage, IPage
{
    /// <summary>
    /// Resource keys are looked up in the page's resources first, then in the application's.
    /// </summary>
    private void InitializeComponent()
    {
        Resources = new ResourceDictionary
        {
            { "MenuFitWidthConverter", new MenuFitWidthConverter() },
            new Style(typeof(ContentPage))
            {
                Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White } }
            },
            new Style(typeof(Label))
            {
                Setters = { new Setter { Property = Label.TextColorProperty, Value = Color.Black } }
            }
        };

        var homeItem = new ToolbarItem();
        homeItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
        homeItem.IconImageSource = new FontImageSource
        {
            FontFamily = (string)Resource("FontAwesomeSolid"),
            Glyph = "\uF015",
            Color = Color.White,
            Size = 25
        };
        ToolbarItems.Add(homeItem);

        var layout = new Grid { RowSpacing = 0 };
        layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
        layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
        layout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

        var positionPicker = new Picker();
        Grid.SetRow(positionPicker, 0);
        positionPicker.SetBinding(Picker.SelectedItemProperty, "SelectedPosition");
        positionPicker.SetBinding(Picker.ItemsSourceProperty, "AvailablePositions");
        layout.Children.Add(positionPicker);

        var header = new Grid
        {
            BackgroundColor = (Color)Resource("DarkBackground"),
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

        var orgLabel = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontSize = PlatformFontSize()
        };
        orgLabel.SetBinding(Label.TextProperty, "OrgShortName");
        teamInfo.Children.Add(orgLabel);
        header.Children.Add(teamInfo);

        var fixtureInfo = new StackLayout
        {
            VerticalOptions = LayoutOptions.StartAndExpand,
            Spacing = 0
        };
        Grid.SetColumn(fixtureInfo, 1);

        var startLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = PlatformFontSize()
        };
        startLabel.SetBinding(Label.TextProperty, "Fixture.GameStartDayTime");
        fixtureInfo.Children.Add(startLabel);

        var locationLabel = new Label { FontSize = PlatformFontSize() };
        locationLabel.SetBinding(Label.TextProperty, "Fixture.Location");
        fixtureInfo.Children.Add(locationLabel);
        header.Children.Add(fixtureInfo);
        layout.Children.Add(header);

        var memberList = new CollectionView
        {
            BackgroundColor = (Color)Resource("TextLightMedium"),
            ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems
        };
        Grid.SetRow(memberList, 1);
        memberList.SetBinding(ItemsView.ItemsSourceProperty, "Members");
        var memberTemplate = new DataTemplate();
        var templateLoader = new nh
        {
            parentValues = new object[] { memberTemplate, memberList, layout, this },
            root = this
        };
        ((Xamarin.Forms.Internals.IDataTemplate)memberTemplate).LoadTemplate = templateLoader.LoadDataTemplate;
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

        var footer = new StackLayout { Spacing = 0 };
        Grid.SetRow(footer, 2);

        var summary = new StackLayout
        {
            Spacing = 0,
            Orientation = StackOrientation.Vertical,
            BackgroundColor = (Color)Resource("DarkBackground")
        };
        var summaryLabel = new Label
        {
            Margin = new Thickness(10, 0, 0, 0),
            HeightRequest = 50,
            FontSize = (double)Resource("FontSizeSmall"),
            VerticalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        summaryLabel.SetBinding(Label.FormattedTextProperty, "SummaryLabel");
        summary.Children.Add(summaryLabel);
        footer.Children.Add(summary);

        var buttons = new Grid
        {
            HeightRequest = 70,
            BackgroundColor = Color.White
        };

        var editButton = new Button { Style = (Style)Resource("BtnOfficials-Clear") };
        Grid.SetColumn(editButton, 0);
        editButton.SetBinding(Button.TextProperty, "EditTeamText");
        editButton.SetBinding(Button.CommandProperty, "EditTeamSheetCommand");
        buttons.Children.Add(editButton);

        var submitButton = new Button { Style = (Style)Resource("BtnOfficials") };
        Grid.SetColumn(submitButton, 1);
        submitButton.SetBinding(Button.CommandProperty, "SubmitTeamSheetCommand");
        submitButton.SetBinding(Button.TextProperty, "SubmitTeamBtnText");
        buttons.Children.Add(submitButton);
        footer.Children.Add(buttons);
        layout.Children.Add(footer);

        var loadingView = new LoadingView();
        Grid.SetRowSpan(loadingView, 3);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        layout.Children.Add(loadingView);

        var uploadingView = new LoadingView();
        Grid.SetRowSpan(uploadingView, 3);
        uploadingView.SetBinding(VisualElement.IsVisibleProperty, "IsUploading");
        uploadingView.SetValue(LoadingView.MessageProperty, "Saving Image");
        layout.Children.Add(uploadingView);

        var nameScope = Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new Xamarin.Forms.Internals.NameScope();
        Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("Page", this);
        if (StyleId == null)
            StyleId = "Page";
        nameScope.RegisterName("PositionPicker", positionPicker);
        if (positionPicker.StyleId == null)
            positionPicker.StyleId = "PositionPicker";
        nameScope.RegisterName("MemberList", memberList);
        if (memberList.StyleId == null)
            memberList.StyleId = "MemberList";
        Page = this;
        PositionPicker = positionPicker;
        MemberList = memberList;

        Content = layout;

        object Resource(string key) =>
            Resources.TryGetValue(key, out var value) ? value : Application.Current.Resources[key];

        double PlatformFontSize() => new OnPlatform<double>
        {
            Platforms =
            {
                new On { Platform = new List<string> { "iOS" }, Value = "10" },
                new On { Platform = new List<string> { "Android" }, Value = "14" }
            }
        };
    }
}
