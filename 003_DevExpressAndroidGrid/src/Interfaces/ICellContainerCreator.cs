/*
 * Wraps a Java object that implements the cell-container-creator interface so managed code can use
 * it through ICellContainerCreator. The constructor first checks the handle against the interface
 * class. It then pins the object's runtime class as a global reference, which the CellContainer
 * getter uses to look up and cache the Java method ID once per instance. In the other direction,
 * GetGetCellContainerHandler supplies the native callback n_GetCellContainer, through which Java
 * reads CellContainer from the managed peer. Dispose releases the pinned class reference.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using DevExpress.Android.Grid.Views;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace DevExpress.Android.Grid.Interfaces {

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.mivafen.interfaces']/interface[@name='CellContainerCreator']"
    [global::Android.Runtime.Register("com/devexpress/mivafen/interfaces/CellContainerCreator", DoNotGenerateAcw=true)]
    internal class ICellContainerCreatorInvoker : Object, ICellContainerCreator {
    #pragma warning disable CA1416, CA1418
        /// <summary>
        /// Global reference to the wrapped object's runtime class, not the interface class. It is
        /// set in the constructor and cleared in Dispose, and it is the class that method IDs are
        /// looked up against.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Shared across all instances; built on the first request and reused after that.
        /// </summary>
        static Delegate? cb_getCellContainer;

        /// <summary>
        /// Cached per instance: zero until CellContainer is first read.
        /// </summary>
        IntPtr id_getCellContainer;
        
         /// <summary>
         /// Handle of the interface class itself, as registered in _members; Validate tests
         /// instances against it.
         /// </summary>
         static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    
        public static new ICellContainerCreator? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ICellContainerCreator> (handle, transfer);
        }
        
        /// <summary>
        /// Runs inside the constructor's base call, so an object that does not implement the
        /// interface throws InvalidCastException before any peer is created.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.mivafen.interfaces.CellContainerCreator"));
            return handle;
        }
        
        protected override void Dispose (bool disposing)
        {
            // The zero check plus the reset below make a repeated Dispose harmless, because the
            // global reference is deleted only once.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ICellContainerCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid for the current JNI
            // frame. It is promoted to a global reference so it can outlive the frame, and the
            // local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        private static Delegate GetGetCellContainerHandler ()
        {
            if (cb_getCellContainer == null)
                cb_getCellContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCellContainer);
            return cb_getCellContainer;
        }

        /// <summary>
        /// Entry point when Java calls getCellContainer on a managed implementation. DoNotTransfer
        /// leaves ownership of native__this with the caller, and the result goes back to Java as a
        /// new local handle.
        /// </summary>
        static IntPtr n_GetCellContainer (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Interfaces.ICellContainerCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CellContainer);
        }
#pragma warning restore CA1416, CA1418

#pragma warning disable CA1416, CA1418
        public unsafe global::DevExpress.Android.Grid.Views.GridCellContainer CellContainer {
            get {
                // The method ID is resolved lazily against class_ref, so the constructor must have
                // run and Dispose must not have cleared class_ref.
                if (id_getCellContainer == IntPtr.Zero)
                    id_getCellContainer = JNIEnv.GetMethodID (class_ref, "getCellContainer", "()Lcom/devexpress/mivafen/views/GridCellContainer;");
                // TransferLocalRef hands the local reference returned by the call to the wrapper,
                // which then owns its release.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (JNIEnv.CallObjectMethod (Handle, id_getCellContainer), JniHandleOwnership.TransferLocalRef)!;
            }
        }

#pragma warning restore CA1416, CA1418

        /// <summary>
        /// Keyed by the Java interface name, and used for the peer type and the class handle above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/mivafen/interfaces/CellContainerCreator", typeof (ICellContainerCreatorInvoker));
    }
}
