// Part of the DevExpress.Maui.Core stand-in: the base of the Android wrappers (009's editors, chips, calendar and data form) that make
// a DevExpress view's platform view and keep it in step with the view's properties. A handler hands over its context and element;
// Connect makes the platform view once (CreateNativeView, then Setup).
using Android.Content;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal;

public abstract class DXViewWrapper<TElement, TNative>
    where TElement : View
    where TNative : global::Android.Views.View
{
    public Context Context { get; private set; }
    public TElement Element { get; private set; }
    public TNative Control { get; private set; }

    public void SetElement(Context context, TElement element)
    {
        Context = context;
        Element = element;
    }

    public abstract TNative CreateNativeView();

    public virtual void Setup()
    {
    }

    public virtual void Connect()
    {
        if (Control != null)
            return;
        Control = CreateNativeView();
        Setup();
    }

    public virtual void Disconnect()
    {
    }

    public virtual void UpdateValue(string property)
    {
    }

    public virtual void UpdateAll()
    {
    }
}
