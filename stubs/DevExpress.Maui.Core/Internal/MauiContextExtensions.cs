// Part of the DevExpress.Maui.Core stand-in: the MAUI context that an element (an image source, a view) is shown with: that of its
// nearest handled ancestor, else the application's.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal;

public static class MauiContextExtensions
{
    public static IMauiContext GetMauiContext(this Element element)
    {
        for (var current = element; current != null; current = current.Parent)
        {
            if (current.Handler?.MauiContext is IMauiContext context)
                return context;
        }
        return Application.Current?.Handler?.MauiContext;
    }
}
