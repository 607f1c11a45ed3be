// Stand-in for CommunityToolkit.Maui.Core.Platform's StatusBar: keeps the style asked for (the device stand-in has no status bar).
namespace CommunityToolkit.Maui.Core.Platform;

public static class StatusBar
{
    public static StatusBarStyle Style { get; private set; }

    public static void SetStyle(StatusBarStyle style) => Style = style;
}
