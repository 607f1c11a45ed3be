// Part of the DevExpress.Maui.Core stand-in: an Android view that hosts a MAUI view inside a DevExpress platform view (a chip's content,
// a data form editor): the MAUI view's own platform view, made by its handler with the hosting view's MAUI context, is its child.
using Android.Content;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Core.Internal;

public class DXViewContainer : PView
{
    public DXViewContainer(Context context, View view, IMauiContext mauiContext = null, Element parent = null) : base(context)
    {
        View = view;
        if (parent != null)
            view.Parent = parent;
        mauiContext ??= view.GetMauiContext();
        if (mauiContext != null)
        {
            PlatformView = view.ToPlatform(mauiContext) as global::Android.Views.View;
            if (PlatformView != null)
                AddView(PlatformView);
        }
    }

    public View View { get; }
    public global::Android.Views.View PlatformView { get; }
}
