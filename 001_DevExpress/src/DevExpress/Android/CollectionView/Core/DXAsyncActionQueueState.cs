/*
 * Mirrors a Java enum of queue states as a sealed managed class with two bound constants, Busy and
 * Free. Each constant is read from its Java static field whenever the property is accessed.
 * ValueOf and Values call the enum's static Java methods to look up a constant by name or to list
 * the constants, all through the shared _members table.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DevExpress.Android.Core;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DXAsyncActionQueueState']"
    [global::Android.Runtime.Register ("com/devexpress/dxlistview/core/DXAsyncActionQueueState", DoNotGenerateAcw=true)]
    public sealed class DXAsyncActionQueueState : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DXAsyncActionQueueState']/field[@name='Busy']"
        [Register ("Busy")]
        public static global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueueState Busy {
            // Reads the Java static field on every access. TransferLocalRef hands the returned
            // local reference to the wrapper, so it is released rather than leaked.
            get {
                const string __id = "Busy.Lcom/devexpress/dxlistview/core/DXAsyncActionQueueState;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueueState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DXAsyncActionQueueState']/field[@name='Free']"
        [Register ("Free")]
        public static global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueueState Free {
            // Same field read as Busy, keyed by the Free field name and its type signature.
            get {
                const string __id = "Free.Lcom/devexpress/dxlistview/core/DXAsyncActionQueueState;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXAsyncActionQueueState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Lookup table for this Java enum class. The properties above only use it when they are
        /// called, after static initialization has set it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/core/DXAsyncActionQueueState", typeof (DXAsyncActionQueueState));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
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
        /// This constructor is internal, so only the runtime wraps existing Java constants. Managed
        /// code cannot make a new state, just as a Java enum cannot be instantiated.
        /// </summary>
        internal DXAsyncActionQueueState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/dxlistview/core/DXAsyncActionQueueState;", "")]
        public static unsafe DXAsyncActionQueueState ValueOf (string? name)
        {
            // A null name gives a zero handle, and Java's valueOf then throws
            // NullPointerException. A name that matches no constant throws
            // IllegalArgumentException.
            var native_name = JNIEnv.NewString (name);
            try {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/dxlistview/core/DXAsyncActionQueueState;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<DXAsyncActionQueueState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // The Java string is a local reference created here, so it is deleted even when
                // valueOf throws.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("values", "()[Lcom/devexpress/dxlistview/core/DXAsyncActionQueueState;", "")]
        public static unsafe DXAsyncActionQueueState[] Values ()
        {
            const string __id = "values.()[Lcom/devexpress/dxlistview/core/DXAsyncActionQueueState;";
            try {
                // Takes no arguments; Java's values() returns a new array on each call.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray copies the Java array into a managed array with one wrapper per
                // constant. TransferLocalRef frees the array reference once the conversion is
                // done.
                return (DevExpress.Android.CollectionView.Core.DXAsyncActionQueueState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (DevExpress.Android.CollectionView.Core.DXAsyncActionQueueState));
            } finally {
            }
        }
    }
}
