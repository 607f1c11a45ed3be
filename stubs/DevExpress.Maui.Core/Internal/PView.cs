// Part of the DevExpress.Maui.Core stand-in: the Android container that DevExpress's platform views derive from; it lays each child over its whole area.
using Android.Content;
using Android.Views;

namespace DevExpress.Maui.Core.Internal;

public class PView : ViewGroup
{
    public PView(Context context) : base(context)
    {
    }

    protected override void OnLayout(bool changed, int l, int t, int r, int b)
    {
        for (var i = 0; i < ChildCount; i++)
            GetChildAt(i).Layout(0, 0, r - l, b - t);
    }
}
