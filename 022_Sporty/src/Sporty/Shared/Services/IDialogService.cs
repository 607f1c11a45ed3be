/*
 * Wraps user dialogs behind one interface: an alert, a yes-or-no confirmation, an action sheet
 * returning the chosen button, a prompt returning a PromptResult for a chosen input type, and a
 * toast that can be marked as an error.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;

namespace Sporty.Shared.Services
{
    public interface IDialogService
    {
        Task AlertAsync(string title, string message, string okText);
        Task<bool> ConfirmAsync(string title, string message, string okText, string cancelText);
        Task<string> ActionSheetAsync(string title, string cancel, string destructive, params string[] buttons);
        Task<PromptResult> PromptAsync(string title, string message, string okText, string cancelText, InputType inputType);
        void Toast(string message, bool isError);
    }
}
