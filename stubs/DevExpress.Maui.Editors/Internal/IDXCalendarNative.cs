// Part of the DevExpress.Maui.Editors stand-in: what DXCalendar asks of the platform view that shows it (009's DXCalendarWrapper).
namespace DevExpress.Maui.Editors.Internal;

public interface IDXCalendarNative
{
    void Update();
    void Rebuild();
    void ResetToDefaultView();
}
