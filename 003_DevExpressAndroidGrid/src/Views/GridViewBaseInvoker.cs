/*
 * Lets managed code hold and call a Java object whose declared type is the abstract grid view base
 * class. Each override packs its arguments, calls the Java method through the shared peer-member
 * table with virtual dispatch, and turns the result back into a managed value or wrapper.
 */
using System;

namespace DevExpress.Android.Grid.Views {
    [global::Android.Runtime.Register("com/devexpress/dxgrid/views/GridViewBase", DoNotGenerateAcw=true)]
    internal class GridViewBaseInvoker : DevExpress.Android.Grid.Views.GridViewBase {
        /// <summary>
        /// Peer-member table shared by all instances. It ties this type to its Java class name and
        /// caches the method IDs that the calls below look up by their name-plus-signature keys.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/devexpress/dxgrid/views/GridViewBase", typeof(GridViewBaseInvoker));

        /// <summary>
        /// Adopts an existing Java object. The transfer argument says whether this wrapper takes
        /// over the handle's reference or leaves it with the caller.
        /// </summary>
        public GridViewBaseInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports the managed peer type recorded in the shared table, telling the runtime
            // which managed type this level stands for.
            get { return _members.ManagedPeerType; }
        }

        [global::Android.Runtime.Register("getTouchListener", "(I)Landroid/view/View$OnTouchListener;", "GetGetTouchListener_IHandler")]
        protected override unsafe global::Android.Views.View.IOnTouchListener GetTouchListener(int columnIndex)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(columnIndex);
                // The key joins the Java method name and its signature: (I) means one int
                // argument, and the rest means a View.OnTouchListener is returned. InvokeAbstract
                // always dispatches virtually, because the Java base has no body to call directly.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getTouchListener.(I)Landroid/view/View$OnTouchListener;", this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it; a null handle gives null.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnTouchListener>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        [global::Android.Runtime.Register("layoutChildren", "()V", "GetLayoutChildrenHandler")]
        public override unsafe void LayoutChildren()
        {
            try {
                _members.InstanceMethods.InvokeAbstractVoidMethod("layoutChildren.()V", this, null);
            } finally {
            }
        }

        public override unsafe int DefaultHeight {
            [global::Android.Runtime.Register("getDefaultHeight", "()I", "GetGetDefaultHeightHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method("getDefaultHeight.()I", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        public override unsafe int FixedHeight {
            [global::Android.Runtime.Register("getFixedHeight", "()I", "GetGetFixedHeightHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method("getFixedHeight.()I", this, null);
                    return __rm;
                } finally {
                }
            }
        }

        public override unsafe bool IsFixedHeight {
            [global::Android.Runtime.Register("isFixedHeight", "()Z", "GetIsFixedHeightHandler")]
            get {
                try {
                    // ()Z is the JNI code for a boolean return.
                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod("isFixedHeight.()Z", this, null);
                    return __rm;
                } finally {
                }
            }
        }
    }
}
