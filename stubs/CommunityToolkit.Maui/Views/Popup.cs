// Stand-in for CommunityToolkit.Maui's Popup: a view shown over a page (listed in Open) until Close(result) hands back its result.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Views;

public class Popup : ContentView
{
    public static readonly List<Popup> Open = new();

    public static readonly BindableProperty SizeProperty =
        BindableProperty.Create(nameof(Size), typeof(Size), typeof(Popup), default(Size));

    TaskCompletionSource<object> _result;

    public event EventHandler<PopupClosedEventArgs> Closed;

    public Size Size
    {
        get => (Size)GetValue(SizeProperty);
        set => SetValue(SizeProperty, value);
    }

    internal Task<object> Show(CancellationToken token)
    {
        var result = new TaskCompletionSource<object>();
        _result = result;
        lock (Open)
        {
            if (!Open.Contains(this))
                Open.Add(this);
        }
        if (token.CanBeCanceled)
            token.Register(() => Close());
        return result.Task;
    }

    public void Close(object result = null)
    {
        lock (Open)
            Open.Remove(this);
        var pending = _result;
        _result = null;
        // The arguments always say the popup was not dismissed by a tap outside, because nothing
        // is drawn to tap. The toolkit reports true when such a tap closes the popup.
        Closed?.Invoke(this, new PopupClosedEventArgs(result, false));
        pending?.TrySetResult(result);
    }
}

public static class PopupExtensions
{
    public static void ShowPopup(this Page page, Popup popup) => popup.Show(CancellationToken.None);

    public static Task<object> ShowPopupAsync(this Page page, Popup popup, CancellationToken token = default) => popup.Show(token);

    public static Task<object> ShowPopupAsync(this Window window, Popup popup, CancellationToken token = default) => popup.Show(token);
}
