// Part of the DevExpress.Maui.Editors stand-in: a view's handler, made with the MAUI context that the view is shown with (009's
// AdvancedDatePickerListener keeps its picker's handler to disconnect it).
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Editors.Internal;

static class ElementHandlerExtensions
{
    public static IPlatformViewHandler ToHandler(this View view) =>
        (view.Handler ?? (view.GetMauiContext() is IMauiContext context ? view.ToHandler(context) : null)) as IPlatformViewHandler;
}
