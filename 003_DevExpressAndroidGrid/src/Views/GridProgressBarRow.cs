/*
 * Wraps an existing Java view class so managed code can construct it, call its static getRowHeight
 * query and call its touch-listener, layout and content methods through JNI. Every call goes
 * through the shared _members lookup, which is keyed by the Java class name. For each overridable
 * method, a lazily built delegate lets Java call into a managed subclass's override. The
 * override's base implementation then reaches the Java method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using DevExpress.Android.Grid.Appearance.Providers;
using DevExpress.Android.Grid.Utils;
using DevExpress.Android.Grid.Utils.Providers;

namespace DevExpress.Android.Grid.Views {
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is emitted for this type, so the named Java
    /// class must already exist in the app.
    /// </summary>
    [Register("com/devexpress/mivafen/views/GridProgressBarRow", DoNotGenerateAcw = true)]
    public class GridProgressBarRow : GridRowViewBase {
        /// <summary>
        /// JNI signature of the four-argument Java constructor. The same string goes to both
        /// StartCreateInstance and FinishCreateInstance so that both resolve the same constructor.
        /// </summary>
        const string ConstructorSignature = "(Landroid/content/Context;Lcom/devexpress/mivafen/utils/providers/ViewPortWidthProvider;Lcom/devexpress/mivafen/utils/providers/LoadMoreActionProvider;Lcom/devexpress/mivafen/appearance/providers/IndicatorAppearanceProvider;)V";

        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/mivafen/views/GridProgressBarRow", typeof(GridProgressBarRow));

        /// <summary>
        /// Lazily created callback delegates. Each is cached so it is built once and stays
        /// referenced while Java may still call it.
        /// </summary>
        static Delegate cb_getTouchListener_I;
        static Delegate cb_layoutChildren;
        static Delegate cb_updateContent;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected GridProgressBarRow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe GridProgressBarRow(Context context, IViewPortWidthProvider viewPortWidthProvider, ILoadMoreActionProvider loadMoreActionProvider, IIndicatorAppearanceProvider appearanceProvider)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A non-zero handle means this wrapper was attached to an already existing Java
            // object. Running the Java constructor again would create a second object.
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                // A null argument reaches Java as a null reference. The casts below throw
                // InvalidCastException for an interface implementation that is not a
                // Java.Lang.Object.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(viewPortWidthProvider == null ? IntPtr.Zero : ((Java.Lang.Object)(object)viewPortWidthProvider).Handle);
                args[2] = new JniArgumentValue(loadMoreActionProvider == null ? IntPtr.Zero : ((Java.Lang.Object)(object)loadMoreActionProvider).Handle);
                args[3] = new JniArgumentValue(appearanceProvider == null ? IntPtr.Zero : ((Java.Lang.Object)(object)appearanceProvider).Handle);
                // Creates the Java instance for the runtime type. For a managed subclass, the Java
                // constructor runs only in FinishCreateInstance.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
                // This is set before FinishCreateInstance so that any callback from the Java
                // constructor finds this wrapper. The local reference is handed over and released.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
            } finally {
                // Keeps the managed wrappers alive until JNI has used their handles, so a
                // finalizer cannot release a handle mid-call.
                GC.KeepAlive(context);
                GC.KeepAlive(viewPortWidthProvider);
                GC.KeepAlive(loadMoreActionProvider);
                GC.KeepAlive(appearanceProvider);
            }
        }

        /// <summary>
        /// Needs no instance. The int is returned unchanged from Java getRowHeight, and a null
        /// context is passed as a Java null.
        /// </summary>
        [Register("getRowHeight", "(Landroid/content/Context;)I", "")]
        public static unsafe int GetRowHeight(Context context) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                return _members.StaticMethods.InvokeInt32Method("getRowHeight.(Landroid/content/Context;)I", args);
            } finally {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// This method is named in the Register attribute below. The runtime calls it by name to
        /// bind Java getTouchListener to n_GetTouchListener_I when a managed subclass overrides
        /// GetTouchListener.
        /// </summary>
        static Delegate GetGetTouchListener_IHandler() {
            if (cb_getTouchListener_I == null)
                cb_getTouchListener_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetTouchListener_I));
            return cb_getTouchListener_I;
        }

        static IntPtr n_GetTouchListener_I(IntPtr jnienv, IntPtr native__this, int columnIndex) {
            // DoNotTransfer is used because the this-reference belongs to the JNI caller and must
            // not be released here.
            GridProgressBarRow row = Java.Lang.Object.GetObject<GridProgressBarRow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the most derived managed override. The result is returned as a new local
            // reference owned by the Java caller, and a null listener becomes a Java null.
            return JNIEnv.ToLocalJniHandle(row.GetTouchListener(columnIndex));
        }

        [Register("getTouchListener", "(I)Landroid/view/View$OnTouchListener;", "GetGetTouchListener_IHandler")]
        protected override unsafe global::Android.Views.View.IOnTouchListener GetTouchListener(int columnIndex) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(columnIndex);
            // For a managed subclass, this call reaches the Java implementation rather than
            // looping back through n_GetTouchListener_I into the override.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getTouchListener.(I)Landroid/view/View$OnTouchListener;", this, args);
            // TransferLocalRef lets the returned wrapper take over and release the local reference
            // produced by the call.
            return Java.Lang.Object.GetObject<global::Android.Views.View.IOnTouchListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetLayoutChildrenHandler() {
            if (cb_layoutChildren == null)
                cb_layoutChildren = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_LayoutChildren));
            return cb_layoutChildren;
        }

        static void n_LayoutChildren(IntPtr jnienv, IntPtr native__this) {
            GridProgressBarRow row = Java.Lang.Object.GetObject<GridProgressBarRow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            row.LayoutChildren();
        }

        [Register("layoutChildren", "()V", "GetLayoutChildrenHandler")]
        public override unsafe void LayoutChildren() {
            // The method takes no arguments, so null is passed for the argument block.
            _members.InstanceMethods.InvokeVirtualVoidMethod("layoutChildren.()V", this, null);
        }

        static Delegate GetUpdateContentHandler() {
            if (cb_updateContent == null)
                cb_updateContent = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UpdateContent));
            return cb_updateContent;
        }

        static void n_UpdateContent(IntPtr jnienv, IntPtr native__this) {
            GridProgressBarRow row = Java.Lang.Object.GetObject<GridProgressBarRow>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            row.UpdateContent();
        }

        [Register("updateContent", "()V", "GetUpdateContentHandler")]
        public override unsafe void UpdateContent() {
            // Like LayoutChildren, this passes no arguments. A subclass override can call it to
            // run the Java implementation.
            _members.InstanceMethods.InvokeVirtualVoidMethod("updateContent.()V", this, null);
        }
    }
}
