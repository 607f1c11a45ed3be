// Part of the DevExpress.Maui.Controls stand-in: the conversions of a TabView's header settings to the native tab control's enums.
// No JVM: those enums' values are Java objects that can't be had here (the stand-in's Position and HeaderElements have none), so the
// control keeps its defaults.
using DevExpress.Android.Navigation.Common;

namespace DevExpress.Maui.Controls.Android.Internal;

static class TabItemController
{
    public static global::DevExpress.Android.Navigation.Common.HeaderElements convert(global::DevExpress.Maui.Controls.HeaderElements elements) => null;

    public static Position convert(HeaderIconPosition position) => null;

    public static Position convert(HeaderPanelPosition position) => null;
}
