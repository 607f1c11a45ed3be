namespace Sporty.Maui.Pages.Home;

/// <summary>
/// The home page of the MyRugby build (AppSettings.IsMyRugby), whose home page is disabled.
/// </summary>
public class MyRugbyHomePageDisabled : ContentPage
{
    public MyRugbyHomePageDisabled()
    {
        Title = "MyRugby Manager";
        Content = new Label
        {
            Text = "MyRugby Manager is disabled.",
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
    }
}
