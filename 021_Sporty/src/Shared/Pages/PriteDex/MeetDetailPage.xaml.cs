/*
 * Builds the meet detail page in code: a header over a scrolling card with meet summary, classes
 * and remarks lists, and a Done footer, all bound to the binding context. FindResource checks page
 * resources before application ones.
 */
using Sporty.Controls;
using GarmeRen.PriteDex;
using Sporty.Shared.Helpers;
using Sporty.Shared.Models;
using Sporty.Shared.Views;
using Sporty.Shared.Views.PriteDex;

namespace Sporty.Shared.Pages.PriteDex;

public partial class MeetDetailPage : ContentPage
{
    public MeetDetailPage()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        var doneButtonStyle = new Style(typeof(Button))
        {
            Setters =
            {
                new Setter { Property = Button.TextColorProperty, Value = Colors.White },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("PriteDexPrimaryButtonColour") },
                new Setter { Property = Button.CornerRadiusProperty, Value = 25 },
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 60d },
                new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold },
            }
        };

        var paymentPendingButtonStyle = new Style(typeof(Button))
        {
            Setters =
            {
                new Setter { Property = Button.TextColorProperty, Value = Colors.Gray },
                new Setter { Property = Button.FontSizeProperty, Value = 6d },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.AliceBlue },
                new Setter { Property = Button.CornerRadiusProperty, Value = 0 },
                new Setter { Property = VisualElement.HeightRequestProperty, Value = 25d },
                new Setter { Property = Button.TextProperty, Value = "Payment Pending" },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End },
                new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold },
            }
        };

        var passProtestButtonStyle = new Style(typeof(Button))
        {
            Setters =
            {
                new Setter { Property = Button.TextColorProperty, Value = FindResource("PriteDexPrimaryButtonColour") },
                new Setter { Property = Button.FontSizeProperty, Value = 12d },
                new Setter { Property = Button.PaddingProperty, Value = new Thickness(10) },
                new Setter { Property = Button.BorderWidthProperty, Value = 3d },
                new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.White },
                new Setter { Property = Button.BorderColorProperty, Value = FindResource("PriteDexPrimaryButtonColour") },
                new Setter { Property = Button.CornerRadiusProperty, Value = 0 },
                new Setter { Property = Button.TextProperty, Value = "Protest Successful" },
                new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End },
                new Setter { Property = Button.FontAttributesProperty, Value = FontAttributes.Bold },
            }
        };

        Resources = new ResourceDictionary
        {
            new Style(typeof(StackLayout))
            {
                Setters = { new Setter { Property = StackBase.SpacingProperty, Value = 6d } }
            },
            { "DoneButton", doneButtonStyle },
            { "PaymentPendingButton", paymentPendingButtonStyle },
            { "PassProtestButton", passProtestButtonStyle },
        };

        NavigationPage.SetHasNavigationBar(this, false);

        var grid = new Grid
        {
            RowSpacing = 0,
            BackgroundColor = Colors.White,
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Auto },
            }
        };

        var backgroundImage = new Image
        {
            HeightRequest = 230,
            VerticalOptions = LayoutOptions.Start,
            Aspect = Aspect.AspectFill,
        };
        Grid.SetRow(backgroundImage, 0);
        Grid.SetRowSpan(backgroundImage, 3);
        backgroundImage.SetBinding(Image.SourceProperty,
            new Binding("Licence", converter: (IValueConverter)FindResource("PriteDexBackgroundImageConverter")));
        grid.Children.Add(backgroundImage);

        var navBar = new CustomNavBar();
        navBar.SetBinding(CustomNavBar.BackCommandProperty, new Binding("BackCommand"));
        navBar.SetValue(CustomNavBar.TitleProperty, "Event History");
        navBar.SetValue(CustomNavBar.HasRightItemProperty, false);

        var header = new StackLayout { Children = { navBar, new HeaderLicenceDetail() } };
        Grid.SetRow(header, 0);
        grid.Children.Add(header);

        var meetNumberLabel = new Label
        {
            HorizontalOptions = LayoutOptions.StartAndExpand,
            FormattedText = new FormattedString
            {
                Spans =
                {
                    CaptionSpan("Meet # \n"),
                    ValueSpan("BasicMeet.MeetNumber"),
                }
            }
        };

        var raceDateLabel = new Label
        {
            HorizontalOptions = LayoutOptions.EndAndExpand,
            FormattedText = new FormattedString
            {
                Spans =
                {
                    CaptionSpan("Date: \n"),
                    ValueSpan("BasicMeet.RaceDate", "{0:d}"),
                }
            }
        };

        var trackLabel = new Label
        {
            FormattedText = new FormattedString
            {
                Spans =
                {
                    CaptionSpan("Track: \n"),
                    ValueSpan("BasicMeet.TrackName"),
                }
            }
        };

        var signInLabel = new Label
        {
            FontSize = (OnPlatform<double>)FindResource("NamedFontSizeSmall"), // an OnPlatform resource: its value by its implicit conversion
            TextColor = Colors.Blue,
            FontAttributes = FontAttributes.Bold,
            TextDecorations = TextDecorations.Underline,
            Text = "SELTABEX Event Sign In",
        };
        var signInTap = new TapGestureRecognizer();
        signInTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("GoToFormUrlCommand"));
        signInLabel.GestureRecognizers.Add(signInTap);

        var meetSummary = new StackLayout
        {
            Padding = new Thickness(20, 20, 20, 10),
            Children =
            {
                new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { meetNumberLabel, raceDateLabel }
                },
                trackLabel,
                signInLabel,
            }
        };

        var classesList = new StackLayout();
        classesList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("BasicMeet.Classes"));
        BindableLayout.SetItemTemplate(classesList, new DataTemplate(new ClassItemTemplate { root = this }.LoadDataTemplate));

        var classesSection = new StackLayout
        {
            Padding = new Thickness(20),
            Children =
            {
                new Label { Padding = new Thickness(0, 0, 0, 10), Text = "Classes raced at this event:" },
                classesList,
            }
        };
        classesSection.SetValue(VisualElement.BackgroundColorProperty, FindResource("PriteDexBackgroundColour"));

        var protestsList = new StackLayout();
        protestsList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("FullMeet.Protests"));
        BindableLayout.SetItemTemplate(protestsList, new DataTemplate(new ProtestItemTemplate { root = this }.LoadDataTemplate));

        var infringementsList = new StackLayout();
        infringementsList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("FullMeet.Infringements"));
        BindableLayout.SetItemTemplate(infringementsList, new DataTemplate(new InfringementItemTemplate { root = this }.LoadDataTemplate));

        var injuriesList = new StackLayout();
        injuriesList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("FullMeet.Injuries"));
        BindableLayout.SetItemTemplate(injuriesList, new DataTemplate(new InjuryItemTemplate { root = this }.LoadDataTemplate));

        var randomChecksList = new StackLayout();
        randomChecksList.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("FullMeet.RandomChecks"));
        BindableLayout.SetItemTemplate(randomChecksList, new DataTemplate(new RandomCheckItemTemplate { root = this }.LoadDataTemplate));

        var body = new StackLayout
        {
            Spacing = 0,
            Children =
            {
                meetSummary,
                new BoxView { Style = (Style)FindResource("PriteDexDivider") },
                classesSection,
                new BoxView { Style = (Style)FindResource("PriteDexDivider") },
                new Label
                {
                    Text = "Remarks",
                    FontSize = 20,
                    FontAttributes = FontAttributes.Bold,
                    Margin = new Thickness(20, 10, 0, 0),
                },
                protestsList,
                infringementsList,
                injuriesList,
                randomChecksList,
            }
        };

        var card = new PancakeView
        {
            WidthRequest = ScreenUtil.ScreenWidthPlus4,
            Margin = new Thickness(-2, 0, -2, 0),
            BackgroundColor = Colors.White,
            Content = body,
        };
        card.SetValue(PancakeView.CornerRadiusProperty, new CornerRadius(20, 20, 0, 0));

        var scrollView = new ScrollView { Content = card };
        Grid.SetRow(scrollView, 1);
        grid.Children.Add(scrollView);

        var doneButton = new Button
        {
            Style = doneButtonStyle,
            Margin = new Thickness(10),
            Text = "Done",
        };
        doneButton.SetBinding(Button.CommandProperty, new Binding("DoneCommand"));

        var footer = new StackLayout { Children = { doneButton } };
        Grid.SetRow(footer, 2);
        footer.SetValue(VisualElement.BackgroundColorProperty, FindResource("PriteDexBackgroundColour"));
        grid.Children.Add(footer);

        var loadingView = new LoadingView();
        Grid.SetRow(loadingView, 0);
        Grid.SetRowSpan(loadingView, 3);
        loadingView.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading"));
        grid.Children.Add(loadingView);

        var successLoadingView = new LoadingView();
        Grid.SetRow(successLoadingView, 0);
        Grid.SetRowSpan(successLoadingView, 3);
        successLoadingView.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSuccessPopup"));
        grid.Children.Add(successLoadingView);

        var successPopup = new SuccessPopup();
        successPopup.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowSuccessPopup"));
        Grid.SetRow(successPopup, 0);
        Grid.SetRowSpan(successPopup, 3);
        successPopup.SetBinding(SuccessPopup.ShowCompleteCommandProperty, new Binding("BackNoPromptCommand"));
        successPopup.SetBinding(SuccessPopup.TextProperty, new Binding("SuccessMessage"));
        successPopup.SetBinding(SuccessPopup.ShowProperty, new Binding("ShowSuccessPopup"));
        grid.Children.Add(successPopup);

        Content = grid;
    }

    private Span CaptionSpan(string text)
    {
        var span = new Span
        {
            FontSize = (OnPlatform<double>)FindResource("NamedFontSizeSmall"), // an OnPlatform resource: its value by its implicit conversion
            Text = text,
        };
        span.SetValue(Span.TextColorProperty, FindResource("TextDark"));
        return span;
    }

    /// <summary>
    /// Binds the span's text to path, formatted by stringFormat when given, as "{0:d}" for the race
    /// date.
    /// </summary>
    private Span ValueSpan(string path, string stringFormat = null)
    {
        var span = new Span
        {
            FontSize = (OnPlatform<double>)FindResource("NamedFontSizeLarge"), // an OnPlatform resource: its value by its implicit conversion
            FontAttributes = FontAttributes.Bold,
        };
        span.SetBinding(Span.TextProperty, new Binding(path, stringFormat: stringFormat));
        return span;
    }

    private object FindResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var localValue))
        {
            return localValue;
        }

        // The button styles are built before page Resources is set, so their colours come from the
        // application's resources.
        return Microsoft.Maui.Controls.Application.Current!.Resources[key];
    }
}
