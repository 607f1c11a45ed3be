// Stand-in for Acr.UserDialogs' IUserDialogs: the dialog calls Sporty makes.
namespace Acr.UserDialogs;

/// <summary>
/// Acr.UserDialogs' IUserDialogs also declares loading, login, and date and time prompt members,
/// which are absent here.
/// </summary>
public interface IUserDialogs
{
    IDisposable Alert(string message, string title = null, string okText = null);
    Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
    IDisposable Confirm(ConfirmConfig config);
    Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);
    IDisposable ActionSheet(ActionSheetConfig config);
    Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);
    Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null);
    IDisposable Toast(ToastConfig config);
}
