/*
 * Exposes a Java enum with three constants (decade, month and year) to C# code through JNI. Each
 * constant getter and the static ValueOf and Values methods resolve their Java members through one
 * shared peer-members table, keyed by a name plus a JNI type signature. Java references that come
 * back are turned into managed wrappers that take over the local reference. Instances are only
 * created by the runtime from existing Java references, never constructed directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Pickers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='CalendarViewStates']"
    [global::Android.Runtime.Register ("com/devexpress/editors/pickers/CalendarViewStates", DoNotGenerateAcw=true)]
    public sealed class CalendarViewStates : global::Java.Lang.Enum
    {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='CalendarViewStates']/field[@name='STATE_DECADE']"
        [Register ("STATE_DECADE")]
        public static DevExpress.Android.Editors.Pickers.CalendarViewStates StateDecade {
            get {
                // Reads the Java static field by name and signature, then wraps the returned local
                // reference; TransferLocalRef hands that reference to the wrapper, so it must not
                // be released here.
                return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.CalendarViewStates> (_members.StaticFields.GetObjectValue ("STATE_DECADE.Lcom/devexpress/editors/pickers/CalendarViewStates;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='CalendarViewStates']/field[@name='STATE_MONTH']"
        [Register ("STATE_MONTH")]
        public static DevExpress.Android.Editors.Pickers.CalendarViewStates StateMonth {
            get {
                // Same lookup as StateDecade, keyed to the month constant.
                return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.CalendarViewStates> (_members.StaticFields.GetObjectValue ("STATE_MONTH.Lcom/devexpress/editors/pickers/CalendarViewStates;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.pickers']/class[@name='CalendarViewStates']/field[@name='STATE_YEAR']"
        [Register ("STATE_YEAR")]
        public static DevExpress.Android.Editors.Pickers.CalendarViewStates StateYear {
            get {
                // Same lookup as StateDecade, keyed to the year constant.
                return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.CalendarViewStates> (_members.StaticFields.GetObjectValue ("STATE_YEAR.Lcom/devexpress/editors/pickers/CalendarViewStates;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Binds the Java class path to this managed type; every field, method and class-handle
        /// lookup in this type goes through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/pickers/CalendarViewStates", typeof (DevExpress.Android.Editors.Pickers.CalendarViewStates));
        internal static new IntPtr class_ref {
            get {
                // Returns the handle of the Java class reference held by the peer-members table.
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
            // Lets the binding runtime use this class's own Java handle when dispatching, rather
            // than a base class handle.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Pairs with ThresholdClass by naming this managed type as the one the handle belongs
            // to.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over the given reference.
        /// </summary>
        internal CalendarViewStates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/pickers/CalendarViewStates;", "")]
        public static unsafe DevExpress.Android.Editors.Pickers.CalendarViewStates ValueOf (string value)
        {
            // Converts the managed string into a Java string held as a local reference.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                // One stack slot for the single String argument, so nothing is heap-allocated per
                // call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                // Calls Java's static enum valueOf, which matches the exact constant name, such as
                // "STATE_MONTH", and throws in Java for a name that is not a constant.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/pickers/CalendarViewStates;", __args);
                return global::Java.Lang.Object.GetObject<DevExpress.Android.Editors.Pickers.CalendarViewStates> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Releases the Java string even when the call throws, so failed lookups do not
                // leak local references.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/devexpress/editors/pickers/CalendarViewStates;", "")]
        public static unsafe DevExpress.Android.Editors.Pickers.CalendarViewStates[] Values ()
        {
            const string __id = "values.()[Lcom/devexpress/editors/pickers/CalendarViewStates;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Copies the returned Java array into a managed array of wrappers, taking over the
                // array's local reference.
                return (DevExpress.Android.Editors.Pickers.CalendarViewStates[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (DevExpress.Android.Editors.Pickers.CalendarViewStates));
            } finally {
            }
        }

    }
}
