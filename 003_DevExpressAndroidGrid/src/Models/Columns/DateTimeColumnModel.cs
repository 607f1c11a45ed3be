/*
 * Exposes a Java date-time column model as a sealed managed wrapper derived from the text column
 * wrapper. It keeps its own JNI member table, so lookups resolve against the date-time Java class
 * rather than the text column's. It offers one public constructor, which builds the Java object
 * from six arguments using the same allocate, attach-handle and construct sequence as the other
 * column wrappers.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace DevExpress.Android.Grid.Models.Columns {
    /// <summary>
    /// Because the class is sealed, the GetType() passed to StartCreateInstance is always
    /// DateTimeColumnModel, so the Java object created is always of the registered date-time class.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/devexpress/dxgrid/models/columns/DateTimeColumnModel", DoNotGenerateAcw=true)]
    public sealed class DateTimeColumnModel : global::DevExpress.Android.Grid.Models.Columns.TextColumnModel {
        /// <summary>
        /// Member table keyed to the date-time Java class. Constructor lookups use the six-argument
        /// signature string below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/DateTimeColumnModel", typeof (DateTimeColumnModel));

        /// <summary>
        /// Hides the text column's class_ref with the handle of this class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Wraps an existing Java object. Being internal, it cannot be called from outside this
        /// assembly, and the sealed type has no subclasses to reach it.
        /// </summary>
        internal DateTimeColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "")]
        public unsafe DateTimeColumnModel (string filedName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder sortOrder, global::DevExpress.Android.Grid.Models.FixedStyle fixedStyle, global::DevExpress.Android.Grid.Models.LineBreakMode lineBreakMode)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already present, so no second Java object is made
            // for this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // These two local string references are deleted in the finally block whether or not
            // construction succeeds.
            var native_filedName = global::Android.Runtime.JNIEnv.NewString (filedName);
            var native_caption = global::Android.Runtime.JNIEnv.NewString (caption);
            try {
                var __args = stackalloc global::Java.Interop.JniArgumentValue [6];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_filedName);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_caption);
                // Each object argument is passed by its Java handle, or as IntPtr.Zero (Java null)
                // when it is null. All four are kept alive in the finally block until the
                // constructor returns.
                __args [2] = new global::Java.Interop.JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) gridColumnWidth).Handle);
                __args [3] = new global::Java.Interop.JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) sortOrder).Handle);
                __args [4] = new global::Java.Interop.JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) fixedStyle).Handle);
                __args [5] = new global::Java.Interop.JniArgumentValue ((lineBreakMode == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) lineBreakMode).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", ((object) this).GetType (), __args);
                // The handle is attached between allocation and the Java constructor call, so
                // callbacks during construction find this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filedName);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_caption);
                global::System.GC.KeepAlive (gridColumnWidth);
                global::System.GC.KeepAlive (sortOrder);
                global::System.GC.KeepAlive (fixedStyle);
                global::System.GC.KeepAlive (lineBreakMode);
            }
        }

    }
}
