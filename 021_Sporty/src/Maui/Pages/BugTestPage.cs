/*
 * Builds a page with two buttons: one pushes a WebPageWithAd onto the navigation stack, the other
 * shows a two-option action sheet through the dialog service.
 */
using Microsoft.Maui.Controls;
using CommunityToolkit.Mvvm.Input;
using Sporty.Shared.Pages;
using Sporty.Shared.Services;

namespace Sporty.Maui.Pages;

public class BugTestPage : ContentPage
{
    public BugTestPage()
    {
        var gotoWeb = new Button()
        {
            Text = "Go to Web Page",
            Command = new AsyncRelayCommand(async () =>
            {
                await Navigation.PushAsync(new WebPageWithAd("https://one.nz/", "Test", false));
            })
        };
        var act = new Button()
        {
            Text = "Sheet Internal",
            Command = new AsyncRelayCommand(async () =>
            {
                // The dialog service is resolved from the service locator on each tap, so it must
                // be registered before the button is pressed.
                await CommonServiceLocator.ServiceLocator.Current.GetInstance<IDialogService>().ActionSheetAsync("Sheet Internal", "Cancel", null, "1", "2");
            })
        };

        Content = new StackLayout
        {
            Children =
            {
                gotoWeb, act
            }
        };
    }
}
