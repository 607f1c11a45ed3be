/*
 * Presents a Java object of class TouchCallback to managed code as an ITouchCallback, and routes
 * calls from Java into managed implementations. The constructor checks that the handle really is a
 * TouchCallback and keeps a global reference to the object's actual class. Touch uses that class
 * to look up the method ID once, caches it, and then calls touch through JNI. In the other
 * direction, the static handler builds its delegate once, and n_Touch maps the JNI handles to
 * managed objects before calling Touch. Dispose releases the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Editform
{
    [Register ("com/devexpress/dxgrid/editform/TouchCallback", DoNotGenerateAcw=true)]
    internal class ITouchCallbackInvoker : global::Java.Lang.Object, ITouchCallback
    {
        static Delegate cb_touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_;
        /// <summary>
        /// Global reference to the wrapped object's own class rather than the interface class. This
        /// instance owns it and frees it in Dispose.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Cached per instance on the first call to Touch. It is resolved against class_ref, so it
        /// stays tied to this object's class.
        /// </summary>
        IntPtr id_touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the object's concrete class instead of the TouchCallback interface class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static ITouchCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ITouchCallback> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a wrong handle never gets wrapped. The exception
        /// message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.editform.TouchCallback"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing the field after deletion means a repeated Dispose does not free the same
            // global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ITouchCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // A local class reference is only valid during the current call, so it is promoted to
            // a global reference and the local one is freed.
            IntPtr jniClass = JNIEnv.GetObjectClass (PeerReference.Handle);
            class_ref = JNIEnv.NewGlobalRef (jniClass);
            JNIEnv.DeleteLocalRef (jniClass);
        }

        static Delegate GetTouch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_Handler ()
        {
            if (cb_touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_ == null)
                cb_touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_);
            return cb_touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_;
        }

        static void n_Touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both handles belong to the JNI call frame, so neither is taken over. p0 is nullable,
            // and the value is passed on to Touch as it is.
            ITouchCallback __this = global::Java.Lang.Object.GetObject<ITouchCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::DevExpress.Android.Grid.Editform.GridEditFormItemView? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormItemView> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Touch (p0);
        }

        public unsafe void Touch (global::DevExpress.Android.Grid.Editform.GridEditFormItemView? p0)
        {
            // The method lookup happens only on the first call. Later calls reuse the cached ID.
            if (id_touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_ == IntPtr.Zero)
                id_touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_ = JNIEnv.GetMethodID (class_ref, "touch", "(Lcom/devexpress/dxgrid/editform/GridEditFormItemView;)V");
            JValue* __args = stackalloc JValue [1];
            // A null item view is passed to Java as a zero handle.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (PeerReference.Handle, id_touch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_, __args);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/editform/TouchCallback", typeof (ITouchCallbackInvoker));
    }
}
