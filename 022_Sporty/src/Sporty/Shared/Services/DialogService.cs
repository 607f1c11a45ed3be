/*
 * Shows user feedback (toasts, snack bars, alerts, confirmations, text prompts and action sheets).
 * Most calls go straight to Acr.UserDialogs, while snack bars go through the Xamarin Community
 * Toolkit and must be attached to a page. The private CurrentPage property finds that page by
 * walking the app's main page. Error and success messages share one colour scheme: red for errors
 * and forest green otherwise.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Sporty.Shared.Services.Interfaces;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;

namespace Sporty.Shared.Services
{
    public class DialogService : IDialogService
    {
        /// <summary>
        /// Shows a 4-second toast at the bottom with white text; isError only chooses the
        /// background colour.
        /// </summary>
        public void Toast(string message, bool isError)
        {
            var toastConfig = new ToastConfig(message);
            toastConfig.BackgroundColor = isError ? System.Drawing.Color.Red : System.Drawing.Color.ForestGreen;
            toastConfig.Duration = TimeSpan.FromSeconds(4);
            toastConfig.Position = ToastPosition.Bottom;
            toastConfig.MessageTextColor = System.Drawing.Color.White;

            UserDialogs.Instance.Toast(toastConfig);
        }

        public Task SnackAsync(string message, bool isError)
        {
            // The snack bar is shown on the top page of the current navigation stack, or on the main
            // page when the stack is empty.
            var page = CurrentPage ?? Application.Current.MainPage;

            var snackBarConfig = new SnackBarOptions
            {
                BackgroundColor = isError ? System.Drawing.Color.Red : System.Drawing.Color.ForestGreen,
                Duration = TimeSpan.FromSeconds(4),
                MessageOptions = new MessageOptions {Foreground = Xamarin.Forms.Color.White, Message = message},
            };

            // The returned task comes from the toolkit, so callers can await the snack bar instead
            // of firing and forgetting it.
            return page.DisplaySnackBarAsync(snackBarConfig);
        }

        /// <summary>
        /// Returns the top page of the visible navigation stack, or null when that stack is empty
        /// because LastOrDefault yields null. For a MasterDetailPage whose Detail is a
        /// NavigationPage, it reads the stack through that navigation page's current page. Any
        /// other Detail uses its own stack, and a plain main page uses the main page's stack.
        /// </summary>
        private Page CurrentPage
        {
            get
            {
                var mp = Application.Current.MainPage as MasterDetailPage;
                if (mp != null)
                {
                    var nav = mp.Detail as NavigationPage;
                    if (nav != null)
                    {
                        return nav.CurrentPage.Navigation.NavigationStack.LastOrDefault();
                    }

                    return mp.Detail.Navigation.NavigationStack.LastOrDefault();
                }
                else
                {
                    return Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
                }
            }
        }

        public Task AlertAsync(string title, string message, string okText)
        {
            // Acr.UserDialogs takes the message before the title, so the arguments are swapped
            // relative to this method's own parameter order.
            return UserDialogs.Instance.AlertAsync(message, title, okText);
        }

        public Task ActionSheetAsync(string title, string message, string okText)
        {
            return UserDialogs.Instance.AlertAsync(message, title, okText);
        }

        public Task<bool> ConfirmAsync(string title, string message, string okText, string cancelText)
        {
            return UserDialogs.Instance.ConfirmAsync(message, title, okText, cancelText);
        }

        public Task<PromptResult> PromptAsync(string title, string message, string okText, string cancelText, InputType inputType)
        {
            // The empty string is the prompt's placeholder text; the PromptResult says whether OK
            // was pressed and holds the typed text.
            return UserDialogs.Instance.PromptAsync(message, title, okText, cancelText, "", inputType);
        }

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, params string[] buttons)
        {
            // The null fills the cancellation-token slot, and the task yields the text of the
            // button the user picked.
            return UserDialogs.Instance.ActionSheetAsync(title, cancel, destructive, null, buttons);
        }
    }
}
