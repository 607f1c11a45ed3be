/*
 * Exposes a Java check-box column model class to managed code as CheckBoxColumnModel. Each public
 * constructor turns its arguments into JNI values, creates the Java object through the shared
 * _members table and attaches the resulting handle to the managed instance. The two provider
 * methods work in both directions. A managed call invokes the Java method through _members, while
 * a call from Java reaches a static n_ callback, which finds the managed peer and runs the managed
 * method, including any override. Every lookup depends on the class name and signature strings
 * matching the Java declarations exactly.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace DevExpress.Android.Grid.Models.Columns {
    /// <summary>
    /// Not sealed, so managed subclasses can override the provider methods and receive calls made
    /// from Java. DoNotGenerateAcw keeps the build from producing a Java wrapper class for this
    /// type, because the named Java class already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/devexpress/dxgrid/models/columns/CheckBoxColumnModel", DoNotGenerateAcw=true)]
    public class CheckBoxColumnModel : global::DevExpress.Android.Grid.Models.Columns.GridColumnModel {
        /// <summary>
        /// Caches the JNI class, constructor and method lookups for the Java class. Every
        /// constructor and method call below goes through it, keyed by JNI signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/CheckBoxColumnModel", typeof (CheckBoxColumnModel));

        /// <summary>
        /// Hides the base class_ref, so code that uses this type gets the handle of this Java class
        /// rather than the parent column model's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's table makes base-class member calls on a CheckBoxColumnModel
        /// resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the runtime the Java class and the managed type at
        /// this level of the hierarchy.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument says whether this wrapper
        /// takes over the given reference.
        /// </summary>
        protected CheckBoxColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Passing IntPtr.Zero to the base constructor creates no Java object there. The body
        /// creates it instead, with the Java two-string constructor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CheckBoxColumnModel (string fieldName, string caption)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object already backs this instance, for
            // example when Java code constructed it and the runtime activated the managed peer.
            // Creating another would leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // NewString returns JNI local references that this constructor owns. The finally block
            // deletes them even if creation throws.
            var native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
            var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
            try {
                // There is one slot per parameter in the JNI signature, in the same order. Because
                // the array is on the stack, nothing is left to free.
                var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
                // Passing GetType() rather than this class lets a managed subclass get an instance
                // of its own Java class. StartCreateInstance only allocates the object; the Java
                // constructor runs in FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                // The handle is set before the Java constructor runs, so any call from Java back
                // into managed code during construction can find this peer. TransferLocalRef hands
                // the local reference to this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
            }
        }

        /// <summary>
        /// Follows the same steps as the two-string constructor, plus a width object passed by its
        /// Java handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", "")]
        public unsafe CheckBoxColumnModel (string filedName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_filedName = global::Android.Runtime.JNIEnv.NewString (filedName);
            var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_filedName);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
                // A null width is passed as IntPtr.Zero, which Java receives as null.
                __args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) gridColumnWidth).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filedName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
                // Keeps the width wrapper reachable until the Java call has finished, so its
                // handle cannot be released while the constructor still uses it. The strings need
                // no such step because they were copied into local references.
                global::System.GC.KeepAlive (gridColumnWidth);
            }
        }

        /// <summary>
        /// Adds a sort order argument. Its null handling and keep-alive follow the width argument.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", "")]
        public unsafe CheckBoxColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder sortOrder)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
            var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
                __args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) gridColumnWidth).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) sortOrder).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
                global::System.GC.KeepAlive (gridColumnWidth);
                global::System.GC.KeepAlive (sortOrder);
            }
        }

        /// <summary>
        /// The five-argument form passes each object argument by handle, or as null, and keeps each
        /// one alive until construction ends.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", "")]
        public unsafe CheckBoxColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder sortOrder, global::DevExpress.Android.Grid.Models.FixedStyle fixedStyle)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
            var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_fieldName);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
                __args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) gridColumnWidth).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) sortOrder).Handle);
                __args [4] = new global::Java.Interop.JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) fixedStyle).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
                global::System.GC.KeepAlive (gridColumnWidth);
                global::System.GC.KeepAlive (sortOrder);
                global::System.GC.KeepAlive (fixedStyle);
            }
        }

        /// <summary>
        /// Built on first request and then cached, so every registration of createEditViewProvider
        /// reuses one delegate.
        /// </summary>
        static Delegate cb_createEditViewProvider;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on CreateEditViewProvider. The runtime calls it when
        /// binding the Java method to managed code.
        /// </summary>
        static Delegate GetCreateEditViewProviderHandler ()
        {
            if (cb_createEditViewProvider == null)
                cb_createEditViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEditViewProvider);
            return cb_createEditViewProvider;
        }

        /// <summary>
        /// Entry point for a Java call to createEditViewProvider on an object that has a managed
        /// peer.
        /// </summary>
        static IntPtr n_CreateEditViewProvider (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the Java caller, so this
            // lookup must not release it.
            global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Calls the virtual method, so a managed override runs. ToLocalJniHandle returns a new
            // local reference, which Java receives as the return value.
            return JNIEnv.ToLocalJniHandle (__this.CreateEditViewProvider ());
        }
#pragma warning restore 0169

        /// <summary>
        /// The three Register values are the Java method name, its JNI signature and the handler
        /// method above.
        /// </summary>
        [global::Android.Runtime.Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
        protected override unsafe global::DevExpress.Android.Grid.Providers.IEditViewProvider CreateEditViewProvider ()
        {
            try {
                // Invokes the Java method. When the instance is a managed subclass, the call is
                // made non-virtually on this class, so an override that calls base does not loop
                // back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;", this, null);
                // TransferLocalRef lets the wrapper take over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

        /// <summary>
        /// Uses the same lazy delegate cache as above, for createViewProvider.
        /// </summary>
        static Delegate cb_createViewProvider;
#pragma warning disable 0169
        static Delegate GetCreateViewProviderHandler ()
        {
            if (cb_createViewProvider == null)
                cb_createViewProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateViewProvider);
            return cb_createViewProvider;
        }

        /// <summary>
        /// Java-to-managed callback for createViewProvider. It mirrors n_CreateEditViewProvider,
        /// with the same reference ownership.
        /// </summary>
        static IntPtr n_CreateViewProvider (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CreateViewProvider ());
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
        protected override unsafe global::DevExpress.Android.Grid.Providers.IViewProvider CreateViewProvider ()
        {
            try {
                // Managed-to-Java direction. Dispatch and reference handling match
                // CreateEditViewProvider.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;", this, null);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

    }
}
