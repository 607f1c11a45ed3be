// Stand-in for Acr.UserDialogs' UserDialogs: each dialog waits in Pending until the device stand-in answers it.
namespace Acr.UserDialogs;

public class PendingDialog
{
    public string Title;
    public string Message;
    public string[] Choices;
    public TaskCompletionSource<string> Answer;
}

public partial class UserDialogs : IUserDialogs
{
    public static readonly List<PendingDialog> Pending = new();
    public static readonly List<string> Shown = new();
    public static IUserDialogs Instance { get; set; } = new UserDialogs();

    static PendingDialog Ask(string title, string message, params string[] choices)
    {
        var dialog = new PendingDialog
        {
            Title = title,
            Message = message,
            Choices = choices.Where(c => c != null).ToArray(),
            Answer = new TaskCompletionSource<string>()
        };
        lock (Pending)
            Pending.Add(dialog);
        return dialog;
    }

    static void Withdraw(PendingDialog dialog)
    {
        lock (Pending)
            Pending.Remove(dialog);
        dialog.Answer.TrySetResult(null);
    }

    // The answer is delivered on the dispatcher of the thread that opened the dialog.
    static void OnAnswer(PendingDialog dialog, Action<string> deliver, CancellationToken? cancelToken = null)
    {
        var dispatcher = CurrentDispatcher();
        cancelToken?.Register(() => Withdraw(dialog));
        dialog.Answer.Task.ContinueWith(t =>
        {
            var answer = t.IsCompletedSuccessfully ? t.Result : null;
            if (dispatcher == null || !dispatcher.IsDispatchRequired)
                deliver(answer);
            else
                dispatcher.Dispatch(() => deliver(answer));
        }, TaskContinuationOptions.ExecuteSynchronously);
    }

    static Microsoft.Maui.Dispatching.IDispatcher CurrentDispatcher()
    {
        try { return Microsoft.Maui.Dispatching.Dispatcher.GetForCurrentThread(); }
        catch (Exception) { return null; }
    }

    static Task<string> Answered(PendingDialog dialog, CancellationToken? cancelToken = null)
    {
        var done = new TaskCompletionSource<string>();
        OnAnswer(dialog, answer => done.TrySetResult(answer), cancelToken);
        return done.Task;
    }

    static IDisposable Then(PendingDialog dialog, Action<string> onAnswer)
    {
        OnAnswer(dialog, onAnswer);
        return new Disposer(() => Withdraw(dialog));
    }

    sealed class Disposer(Action dispose) : IDisposable
    {
        public void Dispose() => dispose();
    }

    public IDisposable Alert(string message, string title = null, string okText = null)
    {
        return Then(Ask(title, message, okText ?? "OK"), _ => { });
    }

    public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
    {
        return Answered(Ask(title, message, okText ?? "OK"), cancelToken);
    }

    public IDisposable Confirm(ConfirmConfig config)
    {
        return Then(Ask(config.Title, config.Message, config.OkText, config.CancelText),
                    answer => config.OnAction?.Invoke(answer != null && answer == config.OkText));
    }

    public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
    {
        okText ??= "OK";
        var answer = await Answered(Ask(title, message, okText, cancelText ?? "Cancel"), cancelToken);
        return answer != null && answer == okText;
    }

    public IDisposable ActionSheet(ActionSheetConfig config)
    {
        var options = config.Options.ToList();
        return Then(Ask(config.Title, config.Message, options.Select(o => o.Text).ToArray()),
                    answer => options.FirstOrDefault(o => answer != null && o.Text == answer)?.Action?.Invoke());
    }

    public async Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
    {
        var choices = new List<string> { destructive };
        choices.AddRange(buttons ?? Array.Empty<string>());
        choices.Add(cancel);
        var answer = await Answered(Ask(title, null, choices.ToArray()), cancelToken);
        return answer ?? cancel;
    }

    /// <summary>
    /// placeholder and inputType go unused here; Acr.UserDialogs shows the placeholder in the text
    /// field and picks its keyboard from inputType.
    /// </summary>
    public async Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null)
    {
        cancelText ??= "Cancel";
        var answer = await Answered(Ask(title, message, okText ?? "OK", cancelText), cancelToken);
        // Its cancel button (or back) cancels it; any other answer is the typed text.
        var ok = answer != null && answer != cancelText;
        return new PromptResult(ok, ok ? answer : string.Empty);
    }

    /// <summary>
    /// This only records the message: Duration, colours and position go unused, and the message
    /// stays in Shown until the returned handle is disposed. Acr.UserDialogs instead dismisses a
    /// toast by itself once its Duration has passed.
    /// </summary>
    public IDisposable Toast(ToastConfig config)
    {
        lock (Shown)
            Shown.Add(config.Message);
        return new Disposer(() => { lock (Shown) Shown.Remove(config.Message); });
    }
}
