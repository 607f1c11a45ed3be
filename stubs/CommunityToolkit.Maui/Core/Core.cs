// Stand-in for CommunityToolkit.Maui.Core's types that Sporty uses: PopupClosedEventArgs, SnackbarOptions, ISnackbar, IToast, ToastDuration, StatusBarStyle.
namespace CommunityToolkit.Maui.Core;

public class PopupClosedEventArgs : EventArgs
{
    public PopupClosedEventArgs(object result, bool wasDismissedByTappingOutsideOfPopup)
    {
        Result = result;
        WasDismissedByTappingOutsideOfPopup = wasDismissedByTappingOutsideOfPopup;
    }

    public object Result { get; }
    public bool WasDismissedByTappingOutsideOfPopup { get; }
}

public class SnackbarOptions
{
    public Color BackgroundColor { get; set; } = Colors.LightGray;
    public Color TextColor { get; set; } = Colors.Black;
    public Color ActionButtonTextColor { get; set; } = Colors.Black;
    public CornerRadius CornerRadius { get; set; } = new(4);
    public Microsoft.Maui.Font Font { get; set; } = Microsoft.Maui.Font.SystemFontOfSize(14);
    public Microsoft.Maui.Font ActionButtonFont { get; set; } = Microsoft.Maui.Font.SystemFontOfSize(14);
    public double CharacterSpacing { get; set; }
}

/// <summary>
/// Only Text and Show are declared here, while the toolkit's ISnackbar also has Dismiss.
/// </summary>
public interface ISnackbar
{
    string Text { get; }
    Task Show(CancellationToken token = default);
}

public enum ToastDuration
{
    Short,
    Long
}

/// <summary>
/// Only Text and Show are declared here, while the toolkit's IToast also has Dismiss.
/// </summary>
public interface IToast
{
    string Text { get; }
    Task Show(CancellationToken token = default);
}

public enum StatusBarStyle
{
    Default,
    LightContent,
    DarkContent
}
