namespace Sporty.Maui.Pages;

/// <summary>
/// The page PageFactory finds for CustomSplashPageModel: the custom app's splash advert (AdUri) until the model moves on.
/// </summary>
public class CustomSplashPage : ContentPage
{
    public CustomSplashPage()
    {
        NavigationPage.SetHasNavigationBar(this, false);
        var image = new Image { Aspect = Aspect.AspectFill };
        image.SetBinding(Image.SourceProperty, "AdUri");
        Content = image;
    }
}
