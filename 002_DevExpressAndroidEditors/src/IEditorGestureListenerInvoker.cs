/*
 * Lets managed code call the three boolean callbacks of a Java EditorGestureListener object, and
 * lets Java call them on a managed implementation. For each callback, a static n_ method finds the
 * managed peer and returns its answer to Java. The matching instance method looks up the Java
 * method ID once and calls it with CallBooleanMethod. Method lookups rely on class_ref, the global
 * class reference that the constructor captures and Dispose frees.
 */
using Android.Runtime;
using Java.Interop;
using System;

#nullable enable

namespace DevExpress.Android.Editors {
    /// <summary>
    /// Wraps existing Java objects only; no Java wrapper class is produced for this type.
    /// </summary>
    [Register("com/devexpress/editors/EditorGestureListener", DoNotGenerateAcw = true)]
    internal class IEditorGestureListenerInvoker : Java.Lang.Object, IEditorGestureListener {
        IntPtr class_ref;

        /// <summary>
        /// Handle of the Java interface type, checked against incoming handles in Validate.
        /// </summary>
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => class_ref;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Returns the managed peer for a handle. The transfer argument decides whether ownership
        /// of the reference passes to the wrapper.
        /// </summary>
        public static new IEditorGestureListener? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IEditorGestureListener>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming the real class if the handle's object does not
        /// implement the Java interface. It runs before the base constructor takes the handle.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.editors.EditorGestureListener'.");
            return handle;
        }

        /// <summary>
        /// Releases the class reference once; zeroing it stops a repeated Dispose from deleting it
        /// again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Keeps the object's class as a global reference, because the local one from
        /// GetObjectClass is freed when the JNI frame ends, and deletes the local reference at
        /// once.
        /// </summary>
        public IEditorGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached across instances and built lazily by GetOnDoubleTapHandler. The delegate type
        /// matches the shape of n_OnDoubleTap: environment and this pointers in, a boolean out.
        /// </summary>
        static Delegate? cb_onDoubleTap;
#pragma warning disable 0169
        static Delegate GetOnDoubleTapHandler ()
        {
            if (cb_onDoubleTap == null)
                cb_onDoubleTap = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_OnDoubleTap);
            return cb_onDoubleTap;
        }

        /// <summary>
        /// The managed implementation's result goes back to Java as the return value of
        /// onDoubleTap.
        /// </summary>
        static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.IEditorGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.OnDoubleTap ();
        }
#pragma warning restore 0169

        /// <summary>
        /// ()Z means no arguments and a boolean result. The ID is looked up once per instance and
        /// then reused.
        /// </summary>
        IntPtr id_onDoubleTap;
        public bool OnDoubleTap ()
        {
            if (id_onDoubleTap == IntPtr.Zero)
                id_onDoubleTap = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "()Z");
            return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onDoubleTap);
        }

        static Delegate? cb_onLongPress;
#pragma warning disable 0169
        static Delegate GetOnLongPressHandler ()
        {
            if (cb_onLongPress == null)
                cb_onLongPress = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_OnLongPress);
            return cb_onLongPress;
        }

        /// <summary>
        /// Same path as n_OnDoubleTap: the peer is looked up without an ownership transfer, and the
        /// managed result is returned to Java.
        /// </summary>
        static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.IEditorGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.OnLongPress ();
        }
#pragma warning restore 0169

        IntPtr id_onLongPress;
        public bool OnLongPress ()
        {
            if (id_onLongPress == IntPtr.Zero)
                id_onLongPress = JNIEnv.GetMethodID (class_ref, "onLongPress", "()Z");
            return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onLongPress);
        }

        static Delegate? cb_onSingleTapUp;
#pragma warning disable 0169
        static Delegate GetOnSingleTapUpHandler ()
        {
            if (cb_onSingleTapUp == null)
                cb_onSingleTapUp = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_OnSingleTapUp);
            return cb_onSingleTapUp;
        }

        /// <summary>
        /// Forwards onSingleTapUp to the managed implementation and hands its boolean straight back
        /// to Java.
        /// </summary>
        static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.IEditorGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.OnSingleTapUp ();
        }
#pragma warning restore 0169

        IntPtr id_onSingleTapUp;
        /// <summary>
        /// Returns whatever the Java onSingleTapUp returns. The method takes no arguments, so no
        /// JValue buffer is built.
        /// </summary>
        public bool OnSingleTapUp ()
        {
            if (id_onSingleTapUp == IntPtr.Zero)
                id_onSingleTapUp = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "()Z");
            return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onSingleTapUp);
        }

        /// <summary>
        /// Shared description of the Java interface and its managed peer type, read by
        /// java_class_ref, JniPeerMembers and ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EditorGestureListener", typeof (IEditorGestureListenerInvoker));
    }
}
