/*
 * Contract for user dialogs: alerts, confirmations, action sheets, text prompts and toast
 * messages. The toast returns void, so callers cannot await it.
 */
namespace Sporty.Shared.Services;

public interface IDialogService
{
    Task AlertAsync(string title, string message, string okText = "OK");
    Task DisplayAlert(string title, string message, string okText);
    Task<bool> ConfirmAsync(string title = null, string message = null, string okText = "OK",
        string cancelText = "Cancel");

    Task<string> ActionSheetAsync(string title, string cancel, string destructive, params string[] buttons);

    /// <summary>
    /// Returns, as one tuple, whether OK was chosen together with the entered text.
    /// </summary>
    Task<(bool ok, string value)> PromptAsync(string title, string message, string okText,
        string cancelText);

    void Toast(string message, bool isError = false);
}
