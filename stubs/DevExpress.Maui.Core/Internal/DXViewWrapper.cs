// Part of the DevExpress.Maui.Core stand-in: the base of DevExpress's Android view wrappers (popup, tab view, button, editors), which make
// the platform view for a MAUI view and push the view's properties to it.
using Android.Content;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal;

public abstract class DXViewWrapper<V, N> where V : View where N : global::Android.Views.View
{
    public V Element { get; private set; }
    public N Control { get; private set; }
    public Context Context { get; private set; }

    public abstract N CreateNativeView();

    // Makes the platform view for the element on the given Android context; Connect then ties the two together.
    public N Initialize(V element, Context context)
    {
        (Element, Context) = (element, context);
        Control = CreateNativeView();
        Setup();
        return Control;
    }

    public virtual void Setup() { }
    public virtual void Connect() { }
    public virtual void Disconnect() { }
    public virtual void UpdateValue(string property) { }
    public virtual void UpdateAll() { }
    public virtual void UpdateTheme() => UpdateAll();
}
