/*
 * Shows short messages and modal dialogs. Toast goes through Acr.UserDialogs and SnackAsync
 * through the CommunityToolkit snackbar, and each picks a red or forest-green background from
 * isError. The alert, confirm, prompt and action-sheet methods forward to UserDialogs.Instance.
 * These methods take the title before the message, while UserDialogs takes the message first, so
 * each call swaps the two.
 */
using Acr.UserDialogs;
using CommunityToolkit.Maui.Alerts;

namespace Sporty.Shared.Services;

public class DialogService : IDialogService
{
    public void Toast(string message, bool isError)
    {
        // ToastConfig takes System.Drawing colours, unlike the MAUI Colors the snackbar below
        // uses.
        var toastConfig = new ToastConfig(message)
        {
            BackgroundColor = isError ? System.Drawing.Color.Red : System.Drawing.Color.ForestGreen,
            Duration = TimeSpan.FromSeconds(4),
            Position = ToastPosition.Bottom,
            MessageTextColor = System.Drawing.Color.White
        };

        UserDialogs.Instance.Toast(toastConfig);
    }

    public async Task SnackAsync(string message, bool isError)
    {
        var cancellationTokenSource = new CancellationTokenSource();
        var snackbarOptions = new CommunityToolkit.Maui.Core.SnackbarOptions
        {
            BackgroundColor = isError ? Colors.Red : Colors.ForestGreen,
            TextColor = Colors.White,
            ActionButtonTextColor = Colors.Yellow,
            CornerRadius = new CornerRadius(10),
            Font = Microsoft.Maui.Font.SystemFontOfSize(14),
            ActionButtonFont = Microsoft.Maui.Font.SystemFontOfSize(14),
            CharacterSpacing = 0.5

        };

        const string actionButtonText = "Close";
        var duration = TimeSpan.FromSeconds(4);

        // With a null action, the Close button only dismisses the snackbar and runs no callback.
        var snackbar = Snackbar.Make(message, null, actionButtonText, duration, snackbarOptions);

        await snackbar.Show(cancellationTokenSource.Token);
    }
    
    private Microsoft.Maui.Controls.Page? CurrentPage
    {
        get
        {
            // Uses the flyout's detail stack when the main page is a FlyoutPage; the top page of
            // the stack, or null if empty.
            if (Microsoft.Maui.Controls.Application.Current.MainPage is FlyoutPage flyoutPage)
            {
                if (flyoutPage.Detail is NavigationPage navigationPage)
                {
                    return navigationPage.CurrentPage.Navigation.NavigationStack.LastOrDefault();
                }
                
                return flyoutPage.Detail.Navigation.NavigationStack.LastOrDefault();
            }
            
            return Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
        }
    }
    
    public Task AlertAsync(string title, string message, string okText)
    {
        return UserDialogs.Instance.AlertAsync(message, title, okText);
    }

    public Task DisplayAlert(string title, string message, string okText)
    {
        // The same alert as AlertAsync under a second name.
        return AlertAsync(title, message, okText);
    }

    public Task ActionSheetAsync(string title, string message, string okText)
    {
        return UserDialogs.Instance.AlertAsync(message, title, okText);
    }
    
    public Task<bool> ConfirmAsync(string title, string message, string okText, string cancelText)
    {
        // Resolves to true when the user taps okText and false when they tap cancelText.
        return UserDialogs.Instance.ConfirmAsync(message, title, okText, cancelText);
    }

    public async Task<(bool ok, string value)> PromptAsync(string title, string message, string okText, string cancelText) 
    {
        var result = await UserDialogs.Instance.PromptAsync(message, title, okText, cancelText, "",  InputType.Default);
        
        // Ok is false when the user cancels; Value is returned alongside it in either case.
        return (result.Ok, result.Value);
    }
    
    public Task<string> ActionSheetAsync(string title, string cancel, string destructive, params string[] buttons)
    {
        // The null fills the cancellation-token slot of UserDialogs. The task resolves to the text
        // of the tapped button, including cancel or destructive, which callers compare against
        // their own button strings.
        return UserDialogs.Instance.ActionSheetAsync(title, cancel, destructive, null, buttons);
    }
}
