// Part of the DevExpress.Maui.Core stand-in: the base of the Android wrappers that tie a DevExpress view (Element) to its Android
// view (Control): Connect makes the Android view, Disconnect lets it go, and UpdateValue and UpdateAll pass property changes on.
using Android.Content;

namespace DevExpress.Maui.Core.Internal;

public abstract class DXViewWrapper<V, N>
    where V : Microsoft.Maui.Controls.View
    where N : global::Android.Views.View
{
    // Set by the handler that hosts the wrapper.
    public V Element { get; internal set; }
    public Context Context { get; internal set; }
    public N Control { get; private set; }

    public abstract N CreateNativeView();

    public virtual void Connect()
    {
        Control = CreateNativeView();
        Setup();
    }

    // Prepares the new Android view before the wrapper connects to it.
    public virtual void Setup()
    {
    }

    public virtual void Disconnect()
    {
        Control?.Dispose();
        Control = null;
    }

    // The base wrapper maps no property of its own.
    public virtual void UpdateValue(string property)
    {
    }

    public virtual void UpdateAll()
    {
    }

    // A theme change gives the appearance new values.
    public virtual void UpdateTheme()
    {
        UpdateAll();
    }
}
