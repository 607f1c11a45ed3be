/*
 * Builds the score page in code, binding header team names and scores, an InningsPoints list, and
 * footer controls that switch on IsDisputed.
 */
using CommunityToolkit.Maui.Layouts;
using Sporty.Controls;
using Sporty.Shared.Converters;
using GardaRia.Controls;
using Application = Microsoft.Maui.Controls.Application;

namespace Sporty.Shared.Pages.Officials;

public partial class ViewScoreInningsPage : ContentPage
{
    private ContentPage Page;
    /// <summary>
    /// Hidden labels that only carry the bound IsHomeActive and IsAwayActive values.
    /// </summary>
    private Label IsHomeActive, IsAwayActive;
    private ScrollView Scrollie;
    private VerticalStackLayout PointsList;

    private void InitializeComponent()
    {
        static object AppResource(string key) => Microsoft.Maui.Controls.Application.Current.Resources[key];

        var mainColour = Colors.DodgerBlue;
        var leftBg = new Color(1f, 1f, 1f, 1f);
        var lineColour = Color.FromRgb(196, 196, 196);

        Page = this;

        Resources = new ResourceDictionary
        {
            { "PointIconImageSourceConverter", new PointIconImageSourceConverter() },
            { "Line1Converter", new SoftballPointLine1Converter() },
            { "Line2Converter", new SoftballPointLine2Converter() },
            { "MainColour", mainColour },
            { "DeactiveColour", Colors.DodgerBlue },
            { "LeftBg", leftBg },
            { "RightBg", Color.FromRgb(244, 244, 244) },
            { "LineColour", lineColour },
            new Style(typeof(ContentPage))
            {
                Setters =
                {
                    new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White }
                }
            },
            {
                "BtnLargeBlue", new Style(typeof(Button))
                {
                    Setters =
                    {
                        new Setter { Property = Button.TextColorProperty, Value = Colors.White },
                        new Setter { Property = VisualElement.BackgroundColorProperty, Value = mainColour },
                        new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                        new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                        new Setter { Property = VisualElement.HeightRequestProperty, Value = 45d },
                        new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Medium, typeof(Button)) },
                        new Setter { Property = Button.CornerRadiusProperty, Value = 5 }
                    }
                }
            },
            {
                "BtnPrimary-Blue", new Style(typeof(Button))
                {
                    Setters =
                    {
                        new Setter { Property = Button.TextColorProperty, Value = Colors.White },
                        new Setter { Property = VisualElement.BackgroundColorProperty, Value = mainColour },
                        new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                        new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                        new Setter { Property = VisualElement.HeightRequestProperty, Value = 45d },
                        new Setter { Property = Button.CornerRadiusProperty, Value = 5 },
                        new Setter { Property = Button.FontSizeProperty, Value = 12d }
                    }
                }
            },
            {
                "Btn-Outline", new Style(typeof(Button))
                {
                    Setters =
                    {
                        new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent },
                        new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                        new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand },
                        new Setter { Property = VisualElement.HeightRequestProperty, Value = 45d },
                        new Setter { Property = Button.CornerRadiusProperty, Value = 5 },
                        new Setter { Property = Button.BorderColorProperty, Value = mainColour },
                        new Setter { Property = Button.TextColorProperty, Value = mainColour },
                        new Setter { Property = Button.BorderWidthProperty, Value = 2d },
                        new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Micro, typeof(Button)) }
                    }
                }
            },
            {
                "CircleButtonFill", new Style(typeof(CircleImage))
                {
                    Setters =
                    {
                        new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.DodgerBlue },
                        new Setter { Property = VisualElement.HeightRequestProperty, Value = 20d },
                        new Setter { Property = VisualElement.WidthRequestProperty, Value = 20d }
                    }
                }
            },
            {
                "CircleButtonEmpty", new Style(typeof(CircleImage))
                {
                    Setters =
                    {
                        new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White },
                        new Setter { Property = VisualElement.HeightRequestProperty, Value = 20d },
                        new Setter { Property = VisualElement.WidthRequestProperty, Value = 20d }
                    }
                }
            },
            {
                "AddMinusGrey", new Style(typeof(Button))
                {
                    Setters =
                    {
                        new Setter { Property = Button.FontSizeProperty, Value = 30d },
                        new Setter { Property = VisualElement.HeightRequestProperty, Value = 45d },
                        new Setter { Property = VisualElement.BackgroundColorProperty, Value = AppResource("SportyDarkGrey") },
                        new Setter { Property = Button.TextColorProperty, Value = Colors.White },
                        new Setter { Property = Button.PaddingProperty, Value = new Thickness(0) }
                    }
                }
            },
            {
                "AddMinusGreyIconButton", new Style(typeof(Button))
                {
                    Setters =
                    {
                        new Setter { Property = Button.FontSizeProperty, Value = 15d },
                        new Setter { Property = VisualElement.HeightRequestProperty, Value = 45d },
                        new Setter { Property = VisualElement.BackgroundColorProperty, Value = AppResource("SportyDarkGrey") },
                        new Setter { Property = Button.TextColorProperty, Value = Colors.White }
                    }
                }
            },
            new Style(typeof(NavigationPage))
            {
                Setters =
                {
                    new Setter { Property = NavigationPage.BarTextColorProperty, Value = Colors.White },
                    new Setter { Property = NavigationPage.BarBackgroundColorProperty, Value = mainColour }
                }
            },
            new Style(typeof(Label))
            {
                Setters =
                {
                    new Setter { Property = Label.TextColorProperty, Value = Colors.Black }
                }
            }
        };

        Title = "Game Score";

        var homeToolbarItem = new ToolbarItem
        {
            IconImageSource = new FontImageSource
            {
                FontFamily = (OnPlatform<string>)AppResource("FontAwesomeSolid"),
                Glyph = "\uF015",
                Color = Colors.White,
                Size = 25
            }
        };
        homeToolbarItem.SetBinding(MenuItem.CommandProperty, "PopToOfficialsHomeCommand");
        ToolbarItems.Add(homeToolbarItem);

        var rootGrid = new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 1,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
                new RowDefinition(new GridLength(70))
            },
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            }
        };

        var header = new Grid
        {
            HeightRequest = 70,
            BackgroundColor = (Color)AppResource("DarkBackground"),
            Padding = new Thickness(0, 5, 0, 5),
            Margin = new Thickness(0, 0, 0, 0),
            ColumnSpacing = 0,
            RowSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)
            }
        };
        Grid.SetColumnSpan(header, 2);
        Grid.SetColumn(header, 0);
        Grid.SetRow(header, 0);

        var homeSide = new StackLayout
        {
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Margin = new Thickness(5, 0, 0, 0),
            Spacing = 0
        };
        Grid.SetColumn(homeSide, 0);

        var homeTeam = new StackLayout
        {
            Spacing = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Padding = new Thickness(0, 0, 5, 0)
        };

        var homeOrgLabel = new Label
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            HorizontalTextAlignment = TextAlignment.End,
            VerticalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.TailTruncation,
            TextColor = mainColour,
            FontAttributes = FontAttributes.Bold,
            FontSize = (double)(OnPlatform<double>)AppResource("FontSizeMedium")
        };
        homeOrgLabel.SetBinding(Label.TextProperty, "Fixture.HomeTeamOrgName");
        homeTeam.Children.Add(homeOrgLabel);

        var homeTeamLabel = new Label
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            HorizontalTextAlignment = TextAlignment.End,
            VerticalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.TailTruncation,
            TextColor = mainColour,
            FontSize = (double)(OnPlatform<double>)AppResource("FontSizeMedium")
        };
        homeTeamLabel.SetBinding(Label.TextProperty, "Fixture.HomeTeamName");
        homeTeam.Children.Add(homeTeamLabel);
        homeSide.Children.Add(homeTeam);

        var homeScoreLabel = new Label
        {
            VerticalOptions = LayoutOptions.CenterAndExpand,
            FontSize = 35,
            FontAttributes = FontAttributes.Bold,
            LineBreakMode = LineBreakMode.NoWrap,
            TextColor = mainColour,
            HorizontalOptions = LayoutOptions.End,
            HorizontalTextAlignment = TextAlignment.End,
            Margin = new Thickness(0, 0, 2, 0)
        };
        homeScoreLabel.SetBinding(Label.TextProperty, new Binding("HomeScore", stringFormat: "{0}"));
        homeSide.Children.Add(homeScoreLabel);
        header.Children.Add(homeSide);

        var versusLabel = new Label
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Margin = new Thickness(8, 0, 8, 0),
            FontSize = (double)(OnPlatform<double>)AppResource("NamedFontSizeMedium"),
            Text = "V"
        };
        Grid.SetColumn(versusLabel, 1);
        header.Children.Add(versusLabel);

        var awaySide = new StackLayout
        {
            Margin = new Thickness(0, 0, 5, 0),
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Spacing = 0
        };
        Grid.SetColumn(awaySide, 2);

        var awayScoreLabel = new Label
        {
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalTextAlignment = TextAlignment.Center,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            FontSize = 35,
            FontAttributes = FontAttributes.Bold,
            TextColor = mainColour,
            HorizontalOptions = LayoutOptions.Start,
            LineBreakMode = LineBreakMode.NoWrap
        };
        awayScoreLabel.SetBinding(Label.TextProperty, new Binding("AwayScore", stringFormat: "{0}"));
        awaySide.Children.Add(awayScoreLabel);

        var awayTeam = new StackLayout
        {
            VerticalOptions = LayoutOptions.CenterAndExpand,
            Spacing = 0
        };

        var awayOrgLabel = new Label
        {
            Margin = new Thickness(5, 0, 0, 0),
            VerticalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.TailTruncation,
            FontAttributes = FontAttributes.Bold,
            TextColor = mainColour,
            FontSize = (double)(OnPlatform<double>)AppResource("FontSizeMedium")
        };
        awayOrgLabel.SetBinding(Label.TextProperty, "Fixture.AwayTeamOrgName");
        awayTeam.Children.Add(awayOrgLabel);

        var awayTeamLabel = new Label
        {
            Margin = new Thickness(5, 0, 0, 0),
            VerticalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.TailTruncation,
            TextColor = mainColour,
            FontSize = (double)(OnPlatform<double>)AppResource("FontSizeMedium")
        };
        awayTeamLabel.SetBinding(Label.TextProperty, "Fixture.AwayTeamName");
        awayTeam.Children.Add(awayTeamLabel);
        awaySide.Children.Add(awayTeam);

        IsHomeActive = new Label { IsVisible = false };
        IsHomeActive.SetBinding(Label.TextProperty, "IsHomeActive");
        awaySide.Children.Add(IsHomeActive);

        IsAwayActive = new Label { IsVisible = false };
        IsAwayActive.SetBinding(Label.TextProperty, "IsAwayActive");
        awaySide.Children.Add(IsAwayActive);

        header.Children.Add(awaySide);
        rootGrid.Children.Add(header);

        var background = new Grid
        {
            ColumnSpacing = 0,
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            }
        };
        Grid.SetRow(background, 1);
        Grid.SetColumn(background, 0);
        Grid.SetColumnSpan(background, 2);

        var leftPanel = new PancakeView { BackgroundColor = leftBg };
        Grid.SetColumn(leftPanel, 0);
        background.Children.Add(leftPanel);

        var rightPanel = new PancakeView { BackgroundColor = leftBg };
        Grid.SetColumn(rightPanel, 1);
        background.Children.Add(rightPanel);

        var divider = new BoxView
        {
            Color = lineColour,
            WidthRequest = 1,
            Margin = new Thickness(0, 5, 0, 0),
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Fill
        };
        Grid.SetColumn(divider, 0);
        Grid.SetColumnSpan(divider, 2);
        background.Children.Add(divider);
        rootGrid.Children.Add(background);

        var dock = new DockLayout();
        Grid.SetRow(dock, 1);
        Grid.SetColumn(dock, 0);
        Grid.SetColumnSpan(dock, 2);

        Scrollie = new ScrollView
        {
            BackgroundColor = Colors.Transparent,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        PointsList = new VerticalStackLayout();
        PointsList.SetBinding(BindableLayout.ItemsSourceProperty, "InningsPoints");
        BindableLayout.SetItemTemplate(PointsList, new DataTemplate(CreateInningItemView));

        var pointsContainer = new VerticalStackLayout();
        pointsContainer.Children.Add(PointsList);
        Scrollie.Content = pointsContainer;
        dock.Children.Add(Scrollie);
        rootGrid.Children.Add(dock);

        var footer = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            BackgroundColor = (Color)AppResource("SportyBlack")
        };
        Grid.SetColumn(footer, 0);
        Grid.SetColumnSpan(footer, 2);
        Grid.SetRow(footer, 2);

        var submittedLabel = new Label
        {
            FontSize = (double)(OnPlatform<double>)AppResource("FontSizeSmall"),
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetColumn(submittedLabel, 0);
        submittedLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsDisputed", converter: (IValueConverter)AppResource("InverseBoolValueConverter")));
        submittedLabel.SetBinding(Label.FormattedTextProperty, "SubmittedFormatted");
        footer.Children.Add(submittedLabel);

        var editScoreButton = new Button
        {
            Style = (Style)AppResource("BtnPrimary-Outline"),
            TextColor = Colors.White,
            Text = "Edit score"
        };
        Grid.SetColumn(editScoreButton, 0);
        editScoreButton.SetBinding(VisualElement.IsVisibleProperty, "IsDisputed");
        editScoreButton.SetBinding(Button.CommandProperty, "EditScoreCommand");
        footer.Children.Add(editScoreButton);

        var matchReportButton = new Button
        {
            Style = (Style)AppResource("BtnPrimary"),
            Text = "View Match Report"
        };
        Grid.SetColumn(matchReportButton, 1);
        matchReportButton.SetBinding(Button.CommandProperty, "ViewMatchReportCommand");
        footer.Children.Add(matchReportButton);

        rootGrid.Children.Add(footer);

        Content = rootGrid;
    }
}
