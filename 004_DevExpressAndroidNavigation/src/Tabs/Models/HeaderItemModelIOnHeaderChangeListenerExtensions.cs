/*
 * Lets callers pass .NET strings to the listener's OnTextChanged by wrapping each one in a Java
 * string first.
 */
using Android.Runtime;

namespace DevExpress.Android.Navigation.Tabs.Models
{
    public static class HeaderItemModelIOnHeaderChangeListenerExtensions
    {
        public static void OnTextChanged(this HeaderItemModel.IOnHeaderChangeListener self, string p0, string p1)
        {
            // Null stays null, and each wrapper is disposed when the call returns, which releases
            // its JNI reference.
            using var p0_jnvs = p0 == null ? null : new Java.Lang.String(p0);
            using var p1_jnvs = p1 == null ? null : new Java.Lang.String(p1);
            self.OnTextChanged(p0_jnvs, p1_jnvs);
        }
    }
}
