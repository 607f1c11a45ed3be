/*
 * Builds the MyNetball home screen in code. Each dynamic part binds to the page's BindingContext
 * by property name: SettingsMargin, ClickCommand, PrimaryBtnText and IsLoading. The settings icon
 * and the main button share one ClickCommand and are told apart by their parameters, "Settings"
 * and "Login". Children of the root Grid stack in the order they are added, so the settings icon
 * sits over the centred text and the loading view covers both.
 */
using Sporty.Shared.Views;

namespace Sporty.Shared.Pages.Home;

/// <summary>
/// The page PageFactory finds for MyNetballHomePageModel (the MyNetball app's home), laid out as the other custom
/// home pages: the settings button, the app's name, and the sign-in (or my games) button.
/// </summary>
public class MyNetballHomePage : ContentPage
{
    public MyNetballHomePage()
    {
        NavigationPage.SetHasNavigationBar(this, false);
        // Drawn from the FontAwesomeSolid font family at 25 by 25 and anchored to the grid's
        // top-right corner.
        var settings = new Image
        {
            HeightRequest = 25, WidthRequest = 25, VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.End,
            Source = new FontImageSource { Color = Colors.Black, Glyph = "\uf0c9", FontFamily = "FontAwesomeSolid" }
        };
        // The margin comes from the model, so the icon's offset from that corner is set there
        // rather than on the page.
        settings.SetBinding(View.MarginProperty, "SettingsMargin");
        var settingsTap = new TapGestureRecognizer { CommandParameter = "Settings" };
        settingsTap.SetBinding(TapGestureRecognizer.CommandProperty, "ClickCommand");
        settings.GestureRecognizers.Add(settingsTap);

        var signIn = new Button { CommandParameter = "Login", FontSize = 20, HorizontalOptions = LayoutOptions.Center };
        signIn.SetBinding(Button.CommandProperty, "ClickCommand");
        signIn.SetBinding(Button.TextProperty, "PrimaryBtnText");

        var loading = new LoadingView();
        loading.SetBinding(IsVisibleProperty, "IsLoading");

        Content = new Grid
        {
            BackgroundColor = Colors.White,
            Children =
            {
                new VerticalStackLayout
                {
                    VerticalOptions = LayoutOptions.Center, Spacing = 10,
                    Children =
                    {
                        new Label { Text = "MyNetball Manager", FontSize = 35, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center },
                        new Label { Text = "For game day team sheets and scoring", FontSize = 20, HorizontalTextAlignment = TextAlignment.Center },
                        signIn
                    }
                },
                settings,
                loading
            }
        };
    }
}
