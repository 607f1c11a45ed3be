/*
 * Wraps a Java edit-form view-info object so managed code can read its field caption, column model
 * and read-only flag. Each property getter calls the matching Java getter through the shared
 * static _members table. Each Register attribute names a handler method, and that handler builds a
 * cached delegate which Java can use to call back into the managed property. The n_ methods turn
 * the Java this handle into the managed object and convert the result back to a JNI value. The
 * public constructor creates a new Java instance from the three values, while the protected one
 * wraps a reference that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using DevExpress.Android.Grid.Models.Columns;

namespace DevExpress.Android.Grid.Editform
{
    [Register("com/devexpress/dxgrid/editform/GridEditFormViewInfo", DoNotGenerateAcw = true)]
    public class GridEditFormViewInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// InvokeVirtualObjectMethod finds the Java method by the name plus JNI signature in __id
        /// and returns a local reference. GetString copies it into a .NET string, and
        /// TransferLocalRef releases that local reference.
        /// </summary>
        public virtual unsafe string FieldCaption {
            [Register ("getFieldCaption", "()Ljava/lang/String;", "GetGetFieldCaptionHandler")]
            get {
                const string __id = "getFieldCaption.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// GetObject returns a managed wrapper for the returned Java object and takes over its
        /// local reference through TransferLocalRef.
        /// </summary>
        public virtual unsafe GridColumnModel GridColumnModel {
            [Register ("getGridColumnModel", "()Lcom/devexpress/dxgrid/models/columns/GridColumnModel;", "GetGetGridColumnModelHandler")]
            get {
                const string __id = "getGridColumnModel.()Lcom/devexpress/dxgrid/models/columns/GridColumnModel;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// A JNI boolean is a plain value, so there is no reference to release here.
        /// </summary>
        public virtual unsafe bool IsReadonly {
            [Register ("isReadonly", "()Z", "GetIsReadonlyHandler")]
            get {
                const string __id = "isReadonly.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }
        /// <summary>
        /// The delegate is built on the first request and then kept for all instances. The Register
        /// attribute on FieldCaption names GetGetFieldCaptionHandler as the method that supplies
        /// it.
        /// </summary>
        private static Delegate cb_getFieldCaption;
        private static Delegate GetGetFieldCaptionHandler ()
        {
            if (cb_getFieldCaption == null)
                cb_getFieldCaption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldCaption);
            return cb_getFieldCaption;
        }

        /// <summary>
        /// DoNotTransfer is used because the JNI call frame owns native__this. NewString returns a
        /// new Java string, which is handed back to the Java caller.
        /// </summary>
        private static IntPtr n_GetFieldCaption (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.FieldCaption);
        }
        private static Delegate cb_getGridColumnModel;
        private static Delegate GetGetGridColumnModelHandler ()
        {
            if (cb_getGridColumnModel == null)
                cb_getGridColumnModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGridColumnModel);
            return cb_getGridColumnModel;
        }

        private static IntPtr n_GetGridColumnModel (IntPtr jnienv, IntPtr native__this)
        {
            // Java calls this to reach the managed GridColumnModel property. ToLocalJniHandle
            // converts the managed result into a local JNI reference that can be returned to Java.
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GridColumnModel);
        }
        private static Delegate cb_isReadonly;
        private static Delegate GetIsReadonlyHandler ()
        {
            if (cb_isReadonly == null)
                cb_isReadonly = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReadonly);
            return cb_isReadonly;
        }

        private static bool n_IsReadonly (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Editform.GridEditFormViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReadonly;
        }
        /// <summary>
        /// Handle of the Java class that the peer table resolved from the class name given in
        /// _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this reports which Java class and managed type this binding
        /// represents.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        /// <summary>
        /// One peer table shared by all instances. The property getters look up their methods in it
        /// by the "name.signature" keys.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/dxgrid/editform/GridEditFormViewInfo", typeof (GridEditFormViewInfo));

        /// <summary>
        /// Wraps an existing Java reference. The transfer value says whether this wrapper takes
        /// ownership of that reference.
        /// </summary>
        protected GridEditFormViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Ljava/lang/String;Z)V", "")]
        public unsafe GridEditFormViewInfo (DevExpress.Android.Grid.Models.Columns.GridColumnModel columnModel, string fieldCaption, bool isReadonly) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java instance already exists for this object, so a
            // second one is not created.
            if (Handle != IntPtr.Zero)
                return;

            // The caption becomes a Java string local reference, which the finally block deletes
            // once the constructor call has finished.
            IntPtr native_fieldCaption = JNIEnv.NewString (fieldCaption);
            try {
                // The arguments follow the order in the signature: column model, caption, flag. A
                // null column model is passed as a zero handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((columnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnModel).Handle);
                __args [1] = new JniArgumentValue (native_fieldCaption);
                __args [2] = new JniArgumentValue (isReadonly);
                // StartCreateInstance is passed GetType() so that the Java class it allocates
                // matches the managed type being built. The handle is set before
                // FinishCreateInstance runs the Java constructor, so this object already holds the
                // new instance when the constructor runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Ljava/lang/String;Z)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Ljava/lang/String;Z)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_fieldCaption);
                // Keeps columnModel reachable until here, because until now only its raw handle
                // was in use.
                global::System.GC.KeepAlive (columnModel);
            }
        }

    }
}
