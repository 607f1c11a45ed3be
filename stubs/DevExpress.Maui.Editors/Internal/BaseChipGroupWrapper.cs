// Part of the DevExpress.Maui.Editors stand-in: the base of the chip group wrappers (009's InputChipGroupWrapper) and the provider of
// the group's Android views: a view per chip (the chip's own platform view), then, for an input chip group, a text view to type a new
// chip in. The group's views are its Android chip group's children, made when the wrapper connects.
using Android.Content;
using Android.Widget;
using DevExpress.Maui.Core.Internal;
using AView = Android.Views.View;

namespace DevExpress.Maui.Editors.Internal;

public class BaseChipGroupWrapper<T> : DXViewWrapper<T, DevExpress.Android.Editors.ChipGroup> where T : ChipGroup
{
    internal CGViewProvider<T> viewProvider;

    protected virtual ChipGroupActualAppearance ActualAppearance => Element.ActualAppearance;

    internal virtual CGViewProvider<T> CreateViewProvider(Context context) => new CGViewProvider<T>(this, context);

    public override DevExpress.Android.Editors.ChipGroup CreateNativeView() => new DevExpress.Android.Editors.ChipGroup(Context);

    public override void Connect()
    {
        base.Connect();
        viewProvider = CreateViewProvider(Context);
        for (var i = 0; i < viewProvider.Count; i++)
            Control.AddView(viewProvider.GetViewByIndex(i));
    }

    public override void UpdateValue(string property) => ApplyPropertyChange(property);

    protected virtual void ApplyPropertyChange(string propertyName) => base.UpdateValue(propertyName);
}

class CGViewProvider<T> where T : ChipGroup
{
    readonly Dictionary<int, AView> views = new();

    public CGViewProvider(BaseChipGroupWrapper<T> wrapper, Context context)
    {
        Wrapper = wrapper;
        Context = context;
    }

    protected BaseChipGroupWrapper<T> Wrapper { get; }
    protected Context Context { get; }

    public virtual int Count => Wrapper.Element.Chips.Count;

    public AView GetViewByIndex(int index)
    {
        if (!views.TryGetValue(index, out var view))
            views[index] = view = CreateView(index);
        return view;
    }

    protected virtual AView CreateView(int index) => new DXViewContainer(Context, Wrapper.Element.Chips[index], null, Wrapper.Element);
}

class InCGViewProvider : CGViewProvider<InputChipGroup>
{
    public InCGViewProvider(BaseChipGroupWrapper<InputChipGroup> wrapper, Context context) : base(wrapper, context)
    {
    }

    public override int Count => base.Count + 1;

    protected override AView CreateView(int index) => index == Wrapper.Element.Chips.Count ? new TextView(Context) : base.CreateView(index);
}
