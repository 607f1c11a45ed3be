// Part of the DevExpress.Maui.Core stand-in: what a DevExpress view offers its handler (DXViewHandler): its maximum size and its request to refresh the platform view.
namespace DevExpress.Maui.Core.Internal;

public interface IDXViewController
{
    double MaximumWidthRequest { get; }
    double MaximumHeightRequest { get; }
    event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
}

public class DXViewInvalidateEventArgs : EventArgs
{
    public DXViewInvalidateEventArgs(bool isThemeChanged)
    {
        IsThemeChanged = isThemeChanged;
    }

    public bool IsThemeChanged { get; }
}
