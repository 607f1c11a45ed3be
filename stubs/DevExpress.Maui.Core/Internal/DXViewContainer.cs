// Part of the DevExpress.Maui.Core stand-in: the Android view that hosts a MAUI view inside a DevExpress platform view (a popup's or a
// button's content): it holds the MAUI view's own platform view, made with the MAUI context that the view is shown with.
using Android.Content;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Core.Internal;

public class DXViewContainer : PView
{
    public DXViewContainer(Context context, View content, IMauiContext mauiContext = null) : base(context)
    {
        Content = content;
        if ((mauiContext ?? content.GetMauiContext()) is IMauiContext shownWith && content.ToHandler(shownWith).PlatformView is global::Android.Views.View view)
            AddView(view);
    }

    public View Content { get; }
}
