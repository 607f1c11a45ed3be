/*
 * Wraps an existing Java RecyclerView subclass so managed code can create it through three
 * constructors and call its canScroll, setGestureRecognizer and setOnScrollChangeRunnable methods.
 * Each constructor first checks whether a Java object is already attached, and otherwise creates
 * one through the shared _members lookup. Each of the three methods has a cached callback delegate
 * and a static n_ entry point. When Java calls the method, a managed subclass override runs, and
 * the override's base call goes to Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Java.Lang;
using AndroidX.RecyclerView.Widget;
using DevExpress.Android.Grid.Utils;

namespace DevExpress.Android.Grid.Views {
    /// <summary>
    /// No Java wrapper class is generated for this type, so the named Java class must already be
    /// present in the app.
    /// </summary>
    [Register("com/devexpress/mivafen/views/GridRecyclerView", DoNotGenerateAcw = true)]
    public class GridRecyclerView : RecyclerView, IScrollChecker {
        /// <summary>
        /// A single instance shared by the type. Every constructor and method call resolves its
        /// Java ID through it by name and signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/mivafen/views/GridRecyclerView", typeof(GridRecyclerView));

        /// <summary>
        /// Cached callback delegates. Each is built once on first request and kept referenced for
        /// as long as Java may call it.
        /// </summary>
        static Delegate cb_canScroll_I;
        static Delegate cb_setGestureRecognizer_GestureManager;
        static Delegate cb_setOnScrollChangeRunnable_Runnable;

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
        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value
        /// decides whether the passed reference is taken over.
        /// </summary>
        protected GridRecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe GridRecyclerView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // The handle is non-zero when the wrapper was attached to an existing Java object
            // before this body ran. Creating another Java instance then would leave two objects.
            if (Handle != IntPtr.Zero)
                return;
            // The signature selects the Java constructor and must match in both
            // StartCreateInstance and FinishCreateInstance.
            const string signature = "(Landroid/content/Context;)V";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // This is set before FinishCreateInstance so that callbacks from the Java
                // constructor find this wrapper. The local reference is handed over and released.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Android's layout inflater calls a view's (Context, AttributeSet) constructor. Here a
        /// null attrs reaches the Java constructor as a null reference.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe GridRecyclerView(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            if (Handle != IntPtr.Zero)
                return;
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // The double cast throws InvalidCastException if an IAttributeSet implementation
                // is not a Java.Lang.Object, because only those carry a JNI handle.
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)(object)attrs).Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe GridRecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            if (Handle != IntPtr.Zero)
                return;
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)(object)attrs).Handle);
                // defStyle is copied by value into the argument block, so only context and attrs
                // need GC.KeepAlive below.
                args[2] = new JniArgumentValue(defStyle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// Named in the Register attribute on CanScroll. The runtime calls it by name to bind Java
        /// canScroll to n_CanScroll_I when a managed subclass overrides CanScroll.
        /// </summary>
        static Delegate GetCanScroll_IHandler() {
            if (cb_canScroll_I == null)
                cb_canScroll_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_Z(n_CanScroll_I));
            return cb_canScroll_I;
        }

        /// <summary>
        /// Java keeps ownership of its this-reference, so the wrapper is fetched with
        /// DoNotTransfer. The call then runs the most derived managed CanScroll.
        /// </summary>
        static bool n_CanScroll_I(IntPtr jnienv, IntPtr native__this, int direction) {
            GridRecyclerView view = Java.Lang.Object.GetObject<GridRecyclerView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return view.CanScroll(direction);
        }

        [Register("canScroll", "(I)Z", "GetCanScroll_IHandler")]
        public virtual unsafe bool CanScroll(int direction) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(direction);
            // The boolean comes straight from Java canScroll, with direction passed unchanged. For
            // a managed subclass, this reaches the Java implementation instead of looping back
            // through n_CanScroll_I.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("canScroll.(I)Z", this, args);
        }

        static Delegate GetSetGestureRecognizer_Lcom_devexpress_mivafen_utils_GestureManager_Handler() {
            if (cb_setGestureRecognizer_GestureManager == null)
                cb_setGestureRecognizer_GestureManager = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetGestureRecognizer));
            return cb_setGestureRecognizer_GestureManager;
        }

        static void n_SetGestureRecognizer(IntPtr jnienv, IntPtr native__this, IntPtr native_gestureRecognizer) {
            GridRecyclerView view = Java.Lang.Object.GetObject<GridRecyclerView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference also belongs to the caller, so it is wrapped with
            // DoNotTransfer. A null reference yields a null GestureManager.
            GestureManager gestureRecognizer = Java.Lang.Object.GetObject<GestureManager>(native_gestureRecognizer, JniHandleOwnership.DoNotTransfer);
            view.SetGestureRecognizer(gestureRecognizer);
        }

        [Register("setGestureRecognizer", "(Lcom/devexpress/mivafen/utils/GestureManager;)V", "GetSetGestureRecognizer_Lcom_devexpress_mivafen_utils_GestureManager_Handler")]
        public virtual unsafe void SetGestureRecognizer(GestureManager gestureRecognizer) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null gestureRecognizer is sent to Java as a null reference.
                args[0] = new JniArgumentValue(gestureRecognizer == null ? IntPtr.Zero : gestureRecognizer.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setGestureRecognizer.(Lcom/devexpress/mivafen/utils/GestureManager;)V", this, args);
            } finally {
                // Keeps the wrapper and its handle valid until the Java method has returned.
                GC.KeepAlive(gestureRecognizer);
            }
        }

        static Delegate GetSetOnScrollChangeRunnable_Ljava_lang_Runnable_Handler() {
            if (cb_setOnScrollChangeRunnable_Runnable == null)
                cb_setOnScrollChangeRunnable_Runnable = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetOnScrollChangeRunnable));
            return cb_setOnScrollChangeRunnable_Runnable;
        }

        static void n_SetOnScrollChangeRunnable(IntPtr jnienv, IntPtr native__this, IntPtr native_onScrollChangeRunnable) {
            GridRecyclerView view = Java.Lang.Object.GetObject<GridRecyclerView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java Runnable as IRunnable without taking over the caller's reference.
            IRunnable onScrollChangeRunnable = Java.Lang.Object.GetObject<IRunnable>(native_onScrollChangeRunnable, JniHandleOwnership.DoNotTransfer);
            view.SetOnScrollChangeRunnable(onScrollChangeRunnable);
        }

        [Register("setOnScrollChangeRunnable", "(Ljava/lang/Runnable;)V", "GetSetOnScrollChangeRunnable_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void SetOnScrollChangeRunnable(IRunnable onScrollChangeRunnable) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // An IRunnable that is not a Java.Lang.Object makes this cast throw
                // InvalidCastException before any Java call is made.
                args[0] = new JniArgumentValue(onScrollChangeRunnable == null ? IntPtr.Zero : ((Java.Lang.Object)(object)onScrollChangeRunnable).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOnScrollChangeRunnable.(Ljava/lang/Runnable;)V", this, args);
            } finally {
                // Keeps the runnable's wrapper alive until setOnScrollChangeRunnable has returned,
                // so its handle stays valid during the call.
                GC.KeepAlive(onScrollChangeRunnable);
            }
        }
    }
}
