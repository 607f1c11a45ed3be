/*
 * Lets managed code call a Java gesture listener through the managed IGestureInteractionListener
 * interface, and gives Java static callbacks that reach managed implementations, for five methods
 * that each take a MotionEvent. The invoker works like the other invokers. The constructor
 * validates the handle and keeps a global reference to the object's class. Each call looks up its
 * JNI method ID once, caches it per instance, and then calls through a one-slot JValue array. down
 * and onLongPress return void, while move, onSingleTapUp and up return boolean. The event-args
 * classes follow that split: those for Move, SingleTapUp and Up carry a settable Handled flag
 * beside the event, and those for Down and LongPress carry only the event.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/GestureInteractionListener", DoNotGenerateAcw=true)]
    internal partial class IGestureInteractionListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener {
        /// <summary>
        /// Comes from the static _members, so Validate can check the Java type before any instance
        /// exists.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the static _members shared by every instance, so member lookups resolve against
        /// the registered Java listener interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports the concrete Java class of the wrapped object, taken in the constructor, not the
        /// interface type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global reference owned by this instance. The constructor creates it and Dispose deletes
        /// it, and every GetMethodID call below looks methods up on it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the base GetObject and returns an existing handle's wrapper typed as the managed
        /// listener interface, with transfer deciding who owns the JNI reference.
        /// </summary>
        public static new global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (handle, transfer);
        }

        /// <summary>
        /// Evaluated before the base constructor receives the handle: an object that does not
        /// implement the Java listener makes construction fail with InvalidCastException naming its
        /// actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxlistview.core.GestureInteractionListener"));
            return handle;
        }

        /// <summary>
        /// The non-zero check, followed by zeroing, makes repeated Dispose calls delete the class
        /// reference only once; base disposal comes after.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// The class reference from GetObjectClass is local to the current JNI frame. It is turned
        /// into a global one so later lookups stay valid, and the local one is released right away.
        /// </summary>
        public IGestureInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// One static binding of this type to the Java listener name, used for the type check in
        /// Validate and by the runtime.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/dxlistview/core/GestureInteractionListener", typeof (IGestureInteractionListenerInvoker));
        /// <summary>
        /// Holds the delegate for n_Down_Landroid_view_MotionEvent_ once
        /// GetDown_Landroid_view_MotionEvent_Handler has built it.
        /// </summary>
        static Delegate? cb_down_Landroid_view_MotionEvent_;
#pragma warning disable CA1416, CA1422
        /// <summary>
        /// Zero until the first Down call, which looks up "down" with the signature
        /// "(Landroid/view/MotionEvent;)V".
        /// </summary>
        IntPtr id_down_Landroid_view_MotionEvent_;
        public unsafe void Down (global::Android.Views.MotionEvent? e)
        {
            if (id_down_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_down_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "down", "(Landroid/view/MotionEvent;)V");
            // A single slot holds the MotionEvent. The Java method is void, so nothing comes back.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            JNIEnv.CallVoidMethod (Handle, id_down_Landroid_view_MotionEvent_, __args);
        }
#pragma warning restore CA1416, CA1422

        /// <summary>
        /// Creates the delegate around n_Down_Landroid_view_MotionEvent_ on first request and
        /// returns the cached one afterwards.
        /// </summary>
        static Delegate? GetDown_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_down_Landroid_view_MotionEvent_ is null)
                cb_down_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Down_Landroid_view_MotionEvent_);
            return cb_down_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Entry from Java: resolves the managed listener for native__this and wraps native_e,
        /// without taking ownership of either reference; the event may be null.
        /// </summary>
        static void n_Down_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
            __this.Down (e);
        }

        static Delegate? cb_move_Landroid_view_MotionEvent_;
#pragma warning disable CA1416, CA1422
        /// <summary>
        /// Per-instance cache for "move", whose "(Landroid/view/MotionEvent;)Z" signature means a
        /// boolean comes back from Java.
        /// </summary>
        IntPtr id_move_Landroid_view_MotionEvent_;
        public unsafe bool Move (global::Android.Views.MotionEvent? e)
        {
            if (id_move_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_move_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "move", "(Landroid/view/MotionEvent;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            bool __ret = JNIEnv.CallBooleanMethod (Handle, id_move_Landroid_view_MotionEvent_, __args);
            return __ret;
        }
#pragma warning restore CA1416, CA1422

        /// <summary>
        /// Wraps n_Move_Landroid_view_MotionEvent_ in a JNI-callable delegate once and caches it in
        /// the static field.
        /// </summary>
        static Delegate? GetMove_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_move_Landroid_view_MotionEvent_ is null)
                cb_move_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Move_Landroid_view_MotionEvent_);
            return cb_move_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Passes the wrapped event to the managed Move and hands its boolean back to Java as the
        /// method result.
        /// </summary>
        static bool n_Move_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Move (e);
            return __ret;
        }

        static Delegate? cb_onLongPress_Landroid_view_MotionEvent_;
#pragma warning disable CA1416, CA1422
        /// <summary>
        /// Cached ID for the void "onLongPress" method; zero means not looked up yet.
        /// </summary>
        IntPtr id_onLongPress_Landroid_view_MotionEvent_;
        public unsafe void OnLongPress (global::Android.Views.MotionEvent? e)
        {
            if (id_onLongPress_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_onLongPress_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Landroid/view/MotionEvent;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            JNIEnv.CallVoidMethod (Handle, id_onLongPress_Landroid_view_MotionEvent_, __args);
        }
#pragma warning restore CA1416, CA1422

        /// <summary>
        /// Builds the delegate for n_OnLongPress_Landroid_view_MotionEvent_ on first use and reuses
        /// it later.
        /// </summary>
        static Delegate? GetOnLongPress_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onLongPress_Landroid_view_MotionEvent_ is null)
                cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLongPress_Landroid_view_MotionEvent_);
            return cb_onLongPress_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Resolves the managed listener and the event without taking ownership, then calls
        /// OnLongPress; nothing is returned to Java.
        /// </summary>
        static void n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
            __this.OnLongPress (e);
        }

        static Delegate? cb_onSingleTapUp_Landroid_view_MotionEvent_;
#pragma warning disable CA1416, CA1422
        /// <summary>
        /// Cached ID for "onSingleTapUp", which returns a boolean according to its
        /// "(Landroid/view/MotionEvent;)Z" signature.
        /// </summary>
        IntPtr id_onSingleTapUp_Landroid_view_MotionEvent_;
        public unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent? e)
        {
            if (id_onSingleTapUp_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_onSingleTapUp_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "(Landroid/view/MotionEvent;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onSingleTapUp_Landroid_view_MotionEvent_, __args);
            return __ret;
        }
#pragma warning restore CA1416, CA1422

        /// <summary>
        /// Creates and caches the delegate for n_OnSingleTapUp_Landroid_view_MotionEvent_.
        /// </summary>
        static Delegate? GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onSingleTapUp_Landroid_view_MotionEvent_ is null)
                cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnSingleTapUp_Landroid_view_MotionEvent_);
            return cb_onSingleTapUp_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Returns the managed OnSingleTapUp result to Java unchanged.
        /// </summary>
        static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnSingleTapUp (e);
            return __ret;
        }

        static Delegate? cb_up_Landroid_view_MotionEvent_;
#pragma warning disable CA1416, CA1422
        /// <summary>
        /// Cached ID for "up"; like move and onSingleTapUp it takes one MotionEvent and returns a
        /// boolean.
        /// </summary>
        IntPtr id_up_Landroid_view_MotionEvent_;
        public unsafe bool Up (global::Android.Views.MotionEvent? e)
        {
            if (id_up_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_up_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "up", "(Landroid/view/MotionEvent;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (e);
            bool __ret = JNIEnv.CallBooleanMethod (Handle, id_up_Landroid_view_MotionEvent_, __args);
            return __ret;
        }
#pragma warning restore CA1416, CA1422

        /// <summary>
        /// Creates the delegate for n_Up_Landroid_view_MotionEvent_ on the first request; later
        /// requests get the cached one.
        /// </summary>
        static Delegate? GetUp_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_up_Landroid_view_MotionEvent_ is null)
                cb_up_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Up_Landroid_view_MotionEvent_);
            return cb_up_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Forwards the wrapped event to the managed Up and returns its boolean to Java.
        /// </summary>
        static bool n_Up_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Up (e);
            return __ret;
        }

    }

    /// <summary>
    /// Holds only the MotionEvent, matching the void down method; it has no Handled flag.
    /// </summary>
    public class DownEventArgs : global::System.EventArgs {
        private global::Android.Views.MotionEvent e;

        public DownEventArgs (global::Android.Views.MotionEvent e) {
            this.e = e;
        }

        public global::Android.Views.MotionEvent Event {
            get {
                return e;
            }
        }
    }
    
    /// <summary>
    /// Carries the MotionEvent plus a Handled flag that starts at the constructor's value and can
    /// be changed afterwards, matching the boolean result of move.
    /// </summary>
    public class MoveEventArgs : global::System.EventArgs {
        private bool handled;
        public bool Handled {
            get {
                return handled;
            }
            set {
                handled = value;
            }
        }
        private global::Android.Views.MotionEvent e;

        public MoveEventArgs (bool handled, global::Android.Views.MotionEvent e) {
            this.handled = handled;
            this.e = e;
        }

        public global::Android.Views.MotionEvent Event {
            get {
                return e;
            }
        }
    }
    
    /// <summary>
    /// Holds only the MotionEvent, matching the void onLongPress method; it has no result flag.
    /// </summary>
    public class LongPressEventArgs : global::System.EventArgs {
        private global::Android.Views.MotionEvent e;

        public LongPressEventArgs (global::Android.Views.MotionEvent e) {
            this.e = e;
        }

        public global::Android.Views.MotionEvent Event {
            get {
                return e;
            }
        }
    }
    
    /// <summary>
    /// Pairs the MotionEvent with a settable Handled flag, matching the boolean result of
    /// onSingleTapUp; the flag starts at the value passed to the constructor.
    /// </summary>
    public class SingleTapUpEventArgs : global::System.EventArgs {
        private bool handled;
        public bool Handled {
            get {
                return handled;
            }
            set {
                handled = value;
            }
        }
        private global::Android.Views.MotionEvent e;

        public SingleTapUpEventArgs (bool handled, global::Android.Views.MotionEvent e) {
            this.handled = handled;
            this.e = e;
        }

        public global::Android.Views.MotionEvent Event {
            get {
                return e;
            }
        }
    }
    
    /// <summary>
    /// Like MoveEventArgs, it holds a MotionEvent and a Handled flag whose initial value comes from
    /// the constructor and which a handler can overwrite. It matches the boolean result of up.
    /// </summary>
    public class UpEventArgs : global::System.EventArgs {
        private bool handled;
        public bool Handled {
            get {
                return handled;
            }
            set {
                handled = value;
            }
        }
        private global::Android.Views.MotionEvent e;

        public UpEventArgs (bool handled, global::Android.Views.MotionEvent e) {
            this.handled = handled;
            this.e = e;
        }

        public global::Android.Views.MotionEvent Event {
            get {
                return e;
            }
        }
    }
}
