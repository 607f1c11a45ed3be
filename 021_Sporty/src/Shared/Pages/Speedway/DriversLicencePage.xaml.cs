/*
 * Builds the speedway licence page in code. The header shows a profile image, licence-type badges
 * and a QR code. Below it sit a three-light status panel and a scrolling details list, all bound
 * to the page's binding context. Styles are created first and stored in Resources so that later
 * FindResource lookups can reach them.
 */
using CommunityToolkit.Maui.Layouts;
using FontAwesome;
using Sporty.Shared.Converters;
using Sporty.Shared.Extensions;
using GardaRia.Controls;
using Sporty.Shared.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using GarmeRen.General;
using ZXing.Net.Maui;
using ZXing.Net.Maui.Controls;

namespace Sporty.Shared.Pages.Speedway;

public partial class DriversLicencePage : ContentPage
{
    public DriversLicencePage()
    {
        InitializeComponent();
    }

    private Grid ImageGrid;
    private BarcodeGeneratorView BarcodeView;

    private void InitializeComponent()
    {
        var trafficLightStyleConverter = new GreenRacingTrafficLightStyleConverter();

        var trafficLightRed = new Style(typeof(Image)) { BaseResourceKey = "SpeedwayTrafficLight" };
        trafficLightRed.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("red_light.png") });

        var trafficLightYellow = new Style(typeof(Image)) { BaseResourceKey = "SpeedwayTrafficLight" };
        trafficLightYellow.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile("yellow_light.png") });

        var fontAwesomeLabel = new Style(typeof(Label));
        fontAwesomeLabel.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("SpeedwayDarkColour") });
        fontAwesomeLabel.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 20d });
        fontAwesomeLabel.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
        fontAwesomeLabel.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("FontAwesomeSolid") });

        var textValue = new Style(typeof(Label));
        textValue.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("TextDark") });
        textValue.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Large, typeof(Label)) });
        textValue.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });

        var textTitle = new Style(typeof(Label));
        textTitle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.DarkGray });
        textTitle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 15, 0, 0) });

        var licenceTypeDefault = new Style(typeof(Label));
        licenceTypeDefault.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 14d });
        licenceTypeDefault.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });

        Resources = new ResourceDictionary
        {
            { "TrafficLightStyleConverter", trafficLightStyleConverter },
            { "TrafficLightRed", trafficLightRed },
            { "TrafficLightYellow", trafficLightYellow },
            { "FontAwesomeLabel", fontAwesomeLabel },
            { "TextValue", textValue },
            { "TextTitle", textTitle },
            { "LicenceTypeDefault", licenceTypeDefault }
        };

        NavigationPage.SetHasNavigationBar(this, false);

        var rootGrid = new Grid { RowSpacing = 0 };
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));

        // Header background
        var backgroundImage = new Image
        {
            VerticalOptions = LayoutOptions.Start,
            HeightRequest = 230,
            Aspect = Aspect.AspectFill
        };
        Grid.SetRow(backgroundImage, 0);
        Grid.SetRowSpan(backgroundImage, 2);
        backgroundImage.SetBinding(Image.SourceProperty, new Binding("Licence", converter: (IValueConverter)FindResource("SpeedwayBackgroundImageConverter")));
        rootGrid.Children.Add(backgroundImage);

        // Header
        var headerLayout = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
        Grid.SetRow(headerLayout, 0);

        var navBar = new CustomNavBar();
        navBar.SetValue(CustomNavBar.HasRightItemProperty, true);
        navBar.SetValue(CustomNavBar.TitleProperty, "Licence");
        navBar.SetBinding(CustomNavBar.BackCommandProperty, "BackCommand");
        navBar.SetBinding(CustomNavBar.MenuCommandProperty, "MenuCommand");
        var navBarLayout = new StackLayout();
        navBarLayout.Children.Add(navBar);
        headerLayout.Children.Add(navBarLayout);

        ImageGrid = new Grid
        {
            Margin = new Thickness(20, 10, 25, 40),
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)),
            ColumnSpacing = 0,
            VerticalOptions = LayoutOptions.FillAndExpand
        };

        var profileImage = new Image
        {
            Aspect = Aspect.AspectFill,
            HeightRequest = 100,
            WidthRequest = 120
        };
        Grid.SetColumn(profileImage, 0);
        profileImage.SetBinding(Image.SourceProperty, new Binding("Licence.ProfileImageUrl") { TargetNullValue = "profilepicgrey.png" });
        ImageGrid.Children.Add(profileImage);

        var licenceTypeLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.Start,
            Padding = new Thickness(0, 5, 0, 0),
            Orientation = StackOrientation.Horizontal,
            Spacing = 0,
            BackgroundColor = Colors.White,
            HeightRequest = 100
        };
        Grid.SetColumn(licenceTypeLayout, 1);

        var licenceType1 = new StackedText { WidthRequest = 40 };
        licenceType1.SetBinding(StackedText.TextProperty, "LicenceTypeText1");
        licenceType1.Triggers.Add(CreateLicenceTypeTrigger("Training", Colors.Gray, 10));
        licenceType1.Triggers.Add(CreateLicenceTypeTrigger("Adult", Colors.Purple));
        licenceType1.Triggers.Add(CreateLicenceTypeTrigger("Youth", Colors.Aqua));
        licenceType1.Triggers.Add(CreateLicenceTypeTrigger("YouthMentor", Colors.Orange, 12));
        licenceType1.Triggers.Add(CreateLicenceTypeTrigger("AdultMentor", Colors.Orange, 11));
        licenceTypeLayout.Children.Add(licenceType1);

        var licenceType2 = new StackedText();
        licenceType2.SetBinding(StackedText.TextProperty, "LicenceTypeText2");
        licenceType2.SetBinding(VisualElement.IsVisibleProperty, new Binding("LicenceTypeText2", converter: (IValueConverter)FindResource("IsNotNullValueConverter")));
        licenceType2.WidthRequest = 40;
        licenceType2.Triggers.Add(CreateLicenceTypeTrigger("Adult", Colors.Purple));
        licenceType2.Triggers.Add(CreateLicenceTypeTrigger("Youth", Colors.Aqua));
        licenceType2.Triggers.Add(CreateLicenceTypeTrigger("YouthMentor", Colors.Orange, 12));
        licenceType2.Triggers.Add(CreateLicenceTypeTrigger("AdultMentor", Colors.Orange, 11));
        licenceTypeLayout.Children.Add(licenceType2);

        ImageGrid.Children.Add(licenceTypeLayout);

        BarcodeView = new BarcodeGeneratorView
        {
            Format = BarcodeFormat.QrCode,
            HeightRequest = 100,
            WidthRequest = 100
        };
        Grid.SetColumn(BarcodeView, 2);
        BarcodeView.SetBinding(BarcodeGeneratorView.ValueProperty, "Barcode");
        ImageGrid.Children.Add(BarcodeView);

        headerLayout.Children.Add(ImageGrid);
        rootGrid.Children.Add(headerLayout);

        // Status panel
        var statusPanel = new Sporty.Controls.PancakeView
        {
            Margin = new Thickness(-3, -30, -3, 0),
            Padding = new Thickness(10),
            BackgroundColor = Color.FromRgb(0x3F, 0x3F, 0x3F)
        };
        Grid.SetRow(statusPanel, 1);
        statusPanel.SetValue(Sporty.Controls.PancakeView.CornerRadiusProperty, new CornerRadius(20, 20, 0, 0));

        var statusGrid = new Grid();
        statusGrid.ColumnDefinitions.Add(new ColumnDefinition());
        statusGrid.ColumnDefinitions.Add(new ColumnDefinition());
        statusGrid.ColumnDefinitions.Add(new ColumnDefinition());

        var preventionGrid = new Grid();
        Grid.SetColumn(preventionGrid, 0);
        var preventionTap = new TapGestureRecognizer();
        preventionTap.SetBinding(TapGestureRecognizer.CommandProperty, "ViewIssuesCommand");
        preventionGrid.GestureRecognizers.Add(preventionTap);

        var preventionLight = new Image();
        preventionLight.SetValue(VisualElement.StyleProperty, FindResource("SpeedwayTrafficLight"));
        preventionLight.Triggers.Add(CreateDataTrigger(typeof(Image), "Licence.HasPreventionAlert", "true", VisualElement.StyleProperty, trafficLightRed));
        preventionGrid.Children.Add(preventionLight);

        var preventionIcon = new Label
        {
            Style = fontAwesomeLabel,
            TextColor = Colors.White,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        preventionIcon.Triggers.Add(CreateDataTrigger(typeof(Label), "Licence.HasPreventionAlert", "true", Label.TextProperty,
            new Binding("Licence.PreventionAlertIcon", converter: (IValueConverter)FindResource("FontAwesomeValueConverter"))));
        preventionGrid.Children.Add(preventionIcon);
        statusGrid.Children.Add(preventionGrid);

        var amberGrid = new Grid();
        Grid.SetColumn(amberGrid, 1);
        var amberTap = new TapGestureRecognizer();
        amberTap.SetBinding(TapGestureRecognizer.CommandProperty, "ViewIssuesCommand");
        amberGrid.GestureRecognizers.Add(amberTap);

        var amberLight = new Image();
        amberLight.SetValue(VisualElement.StyleProperty, FindResource("SpeedwayTrafficLight"));
        amberLight.Triggers.Add(CreateDataTrigger(typeof(Image), "Licence.HasAmberAlert", "true", VisualElement.StyleProperty, trafficLightYellow));
        amberGrid.Children.Add(amberLight);

        var amberIcon = new Label { Style = fontAwesomeLabel };
        amberIcon.SetValue(Label.TextColorProperty, FindResource("SpeedwayDarkColour"));
        amberIcon.VerticalOptions = LayoutOptions.CenterAndExpand;
        amberIcon.HorizontalOptions = LayoutOptions.CenterAndExpand;
        amberIcon.Triggers.Add(CreateDataTrigger(typeof(Label), "Licence.HasAmberAlert", "true", Label.TextProperty,
            new Binding("Licence.AmberAlertIcon", converter: (IValueConverter)FindResource("FontAwesomeValueConverter"))));
        amberGrid.Children.Add(amberIcon);
        statusGrid.Children.Add(amberGrid);

        var signInGrid = new Grid();
        Grid.SetColumn(signInGrid, 2);
        var signInTap = new TapGestureRecognizer();
        signInTap.SetBinding(TapGestureRecognizer.CommandProperty, "SignInCommand");
        signInGrid.GestureRecognizers.Add(signInTap);

        var signInLight = new Image
        {
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        signInLight.SetBinding(VisualElement.StyleProperty, new Binding("Licence", converter: trafficLightStyleConverter));
        signInGrid.Children.Add(signInLight);

        var signInIcon = new Label
        {
            Style = fontAwesomeLabel,
            VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand
        };
        signInIcon.Triggers.Add(CreateDataTrigger(typeof(Label), "Licence.SignInStatus", SignInStatus.SignedIn, Label.TextProperty, ""));
        signInIcon.Triggers.Add(CreateDataTrigger(typeof(Label), "Licence.SignInStatus", SignInStatus.NotSignedIn, Label.TextProperty, "\uF2F6"));
        signInIcon.Triggers.Add(CreateDataTrigger(typeof(Label), "Licence.HasGearWarning", "true", Label.TextProperty, "\uF085"));
        signInIcon.Triggers.Add(CreateDataTrigger(typeof(Label), "Licence.HasPreventionAlert", "true", Label.TextProperty, ""));
        signInIcon.Triggers.Add(CreateDataTrigger(typeof(Label), "Licence.HasAmberAlert", "true", Label.TextProperty, ""));
        signInGrid.Children.Add(signInIcon);
        statusGrid.Children.Add(signInGrid);

        statusPanel.Content = statusGrid;
        rootGrid.Children.Add(statusPanel);

        // Details background
        var watermark = new Image
        {
            Source = ImageSource.FromFile("watermark_bg"),
            Aspect = Aspect.AspectFill,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(watermark, 2);
        rootGrid.Children.Add(watermark);

        var overlay = new BoxView
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand
        };
        Grid.SetRow(overlay, 2);
        overlay.SetValue(BoxView.ColorProperty, FindResource("SpeedwayBackgroundColour"));
        overlay.Opacity = 0.5;
        rootGrid.Children.Add(overlay);

        // Details
        var dockLayout = new DockLayout();
        Grid.SetRow(dockLayout, 2);
        var scrollView = new ScrollView { BackgroundColor = Colors.Transparent };
        var scrollContent = new StackLayout();
        var detailsLayout = new StackLayout { Margin = new Thickness(20), Spacing = 0 };

        detailsLayout.Children.Add(CreateBoundLabel("Licence.FirstName", textValue));
        detailsLayout.Children.Add(CreateBoundLabel("Licence.LastName", textValue));
        detailsLayout.Children.Add(new Label { Text = "Licence Number", Style = textTitle });
        detailsLayout.Children.Add(CreateBoundLabel("Licence.LicenceNumber", textValue));
        detailsLayout.Children.Add(new Label { Text = "Track", Style = textTitle });
        detailsLayout.Children.Add(CreateBoundLabel("Licence.Track", textValue));
        detailsLayout.Children.Add(new Label { Text = "Class", Style = textTitle });
        detailsLayout.Children.Add(CreateBoundLabel("Licence.PrimaryClass.DisplayName", textValue));
        detailsLayout.Children.Add(new Label { Text = "Extra Classes", Style = textTitle });

        var additionalClassesLayout = new StackLayout();
        additionalClassesLayout.SetBinding(BindableLayout.ItemsSourceProperty, "Licence.AdditionalClasses");
        additionalClassesLayout.SetValue(BindableLayout.ItemTemplateProperty, new DataTemplate(() => LoadDataTemplate(new object[] { this })));
        detailsLayout.Children.Add(additionalClassesLayout);

        detailsLayout.Children.Add(new Label { Text = "Medical Conditions", Style = textTitle });
        detailsLayout.Children.Add(CreateBoundLabel("Licence.MedicalConditions", textValue));

        var expiryLayout = new StackLayout { Spacing = 0 };
        expiryLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Licence.ExpiryDate", converter: (IValueConverter)FindResource("IsNotNullValueConverter")));
        expiryLayout.Children.Add(new Label { Text = "Expiry Date", Style = textTitle });
        var expiryDate = new Label();
        expiryDate.SetBinding(Label.TextProperty, new Binding("Licence.ExpiryDate", converter: (IValueConverter)FindResource("DateFormatConverter")));
        expiryDate.Style = textValue;
        expiryLayout.Children.Add(expiryDate);
        detailsLayout.Children.Add(expiryLayout);

        scrollContent.Children.Add(detailsLayout);
        scrollView.Content = scrollContent;
        dockLayout.Children.Add(scrollView);
        rootGrid.Children.Add(dockLayout);

        var loadingView = new LoadingView();
        Grid.SetRow(loadingView, 0);
        Grid.SetRowSpan(loadingView, 3);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        rootGrid.Children.Add(loadingView);

        Content = rootGrid;
    }

    /// <summary>
    /// Binds through the page's own BindingContext, so the badge reacts to Licence.LicenceType
    /// whatever context the badge itself has. A font size setter is added only when one is given;
    /// for example, Training sets gray text at size 10.
    /// </summary>
    private DataTrigger CreateLicenceTypeTrigger(string licenceType, Color textColour, double? fontSize = null)
    {
        var trigger = new DataTrigger(typeof(StackedText))
        {
            Binding = new Binding("BindingContext.Licence.LicenceType", source: this),
            Value = licenceType
        };
        trigger.Setters.Add(new Setter { Property = StackedText.TextColorProperty, Value = textColour });
        if (fontSize.HasValue)
        {
            trigger.Setters.Add(new Setter { Property = StackedText.FontSizeProperty, Value = fontSize.Value });
        }
        return trigger;
    }

    private static DataTrigger CreateDataTrigger(System.Type targetType, string path, object value, BindableProperty property, object setterValue)
    {
        var trigger = new DataTrigger(targetType)
        {
            Binding = new Binding(path),
            Value = value
        };
        trigger.Setters.Add(new Setter { Property = property, Value = setterValue });
        return trigger;
    }

    private static Label CreateBoundLabel(string path, Style style)
    {
        var label = new Label();
        label.SetBinding(Label.TextProperty, path);
        label.Style = style;
        return label;
    }

    /// <summary>
    /// Checks the page's resources, then the application's, and returns null when neither holds the
    /// key.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        if (Microsoft.Maui.Controls.Application.Current != null && Microsoft.Maui.Controls.Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        return null;
    }
}
