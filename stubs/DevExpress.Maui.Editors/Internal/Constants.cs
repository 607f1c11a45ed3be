// Part of the DevExpress.Maui.Editors stand-in: the Android view states that the editors' colour state lists use (android.R.attr's
// state_activated, and any state).
namespace DevExpress.Maui.Editors.Internal;

static class Constants
{
    public static readonly int[] ActivatedState = { 16843518 };
    public static readonly int[] DefaultState = { };
}
