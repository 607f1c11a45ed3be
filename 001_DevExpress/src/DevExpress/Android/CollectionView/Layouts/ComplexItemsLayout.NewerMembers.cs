// The member of 010's IItemsViewAdapterListener (the newer version of this Java package, which is built) that this older
// ComplexItemsLayout lacks, in the form of the overload beside it.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Layouts {
    public abstract partial class ComplexItemsLayout {
        [global::Android.Runtime.Register("viewDidUpdate", "(Landroid/view/View;II)V", "")]
        public virtual unsafe void ViewDidUpdate (global::Android.Views.View view, int index, int p2)
        {
            const string __id = "viewDidUpdate.(Landroid/view/View;II)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [1] = new JniArgumentValue (index);
                __args [2] = new JniArgumentValue (p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (view);
            }
        }
    }
}
