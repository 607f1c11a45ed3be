// Stand-in for CommunityToolkit.Maui.Alerts' Snackbar and Toast: Show appends the text to Toast.Shown for the device stand-in.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Alerts;

public class Toast : IToast
{
    public static readonly List<string> Shown = new();

    public string Text { get; init; }
    public ToastDuration Duration { get; init; }
    public double TextSize { get; init; }

    public static IToast Make(string message, ToastDuration duration = ToastDuration.Short, double textSize = 14) =>
        new Toast { Text = message, Duration = duration, TextSize = textSize };

    internal static void Add(string text)
    {
        lock (Shown)
            Shown.Add(text);
    }

    public Task Show(CancellationToken token = default)
    {
        Add(Text);
        return Task.CompletedTask;
    }
}

public class Snackbar : ISnackbar
{
    public string Text { get; init; }
    public Action Action { get; init; }
    public string ActionButtonText { get; init; }
    public TimeSpan Duration { get; init; }
    public SnackbarOptions VisualOptions { get; init; }
    public IView Anchor { get; init; }

    public static ISnackbar Make(string message, Action action = null, string actionButtonText = "OK", TimeSpan? duration = null, SnackbarOptions visualOptions = null, IView anchor = null) =>
        new Snackbar
        {
            Text = message,
            Action = action,
            ActionButtonText = actionButtonText,
            Duration = duration ?? TimeSpan.FromSeconds(3),
            VisualOptions = visualOptions ?? new SnackbarOptions(),
            Anchor = anchor
        };

    public Task Show(CancellationToken token = default)
    {
        // Show only records the text. The toolkit's Snackbar displays the bar for Duration, and
        // tapping its button runs Action; this stub never runs Action.
        Toast.Add(Text);
        return Task.CompletedTask;
    }
}
