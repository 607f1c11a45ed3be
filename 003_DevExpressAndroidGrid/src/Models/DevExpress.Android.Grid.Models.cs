/*
 * Exposes the Java GridElement enum to C# as a sealed wrapper over Java.Lang.Enum, so C# code can
 * refer to the Java enum's constants for column headers, group rows, data rows and the total
 * summary. Each constant property, ValueOf and Values reach Java through the single static
 * _members table. That table is bound to the Java class name and caches field and method IDs under
 * their name-and-signature keys. Every call crosses JNI and wraps the returned local reference,
 * taking ownership of it, so callers never receive a raw handle they would have to free. The
 * override properties tell the Android runtime which Java class and managed type this wrapper
 * stands for.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridElement']"
    [global::Android.Runtime.Register("com/devexpress/dxgrid/models/GridElement", DoNotGenerateAcw = true)]
    public sealed class GridElement : global::Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridElement']/field[@name='ColumnHeader']"
        [global::Android.Runtime.Register("ColumnHeader")]
        public static global::DevExpress.Android.Grid.Models.GridElement ColumnHeader {
            get {
                // The key joins the field name to its JNI type signature, 'L…;' being an object of
                // the GridElement class. GetObjectValue returns a new local reference, and
                // TransferLocalRef hands it to the wrapper so repeated reads do not pile up
                // references.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement>(_members.StaticFields.GetObjectValue("ColumnHeader.Lcom/devexpress/dxgrid/models/GridElement;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridElement']/field[@name='GroupRow']"
        [global::Android.Runtime.Register("GroupRow")]
        public static global::DevExpress.Android.Grid.Models.GridElement GroupRow {
            get {
                // Same lookup as ColumnHeader, keyed by the GroupRow field; the name part must
                // match the Java field exactly or the lookup fails at run time.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement>(_members.StaticFields.GetObjectValue("GroupRow.Lcom/devexpress/dxgrid/models/GridElement;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridElement']/field[@name='Row']"
        [global::Android.Runtime.Register("Row")]
        public static global::DevExpress.Android.Grid.Models.GridElement Row {
            get {
                // Reads the Row static field; only the name before the dot differs from the other
                // constant keys.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement>(_members.StaticFields.GetObjectValue("Row.Lcom/devexpress/dxgrid/models/GridElement;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridElement']/field[@name='TotalSummary']"
        [global::Android.Runtime.Register("TotalSummary")]
        public static global::DevExpress.Android.Grid.Models.GridElement TotalSummary {
            get {
                // Reads the TotalSummary static field and wraps it with the same ownership
                // transfer as the other constants.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement>(_members.StaticFields.GetObjectValue("TotalSummary.Lcom/devexpress/dxgrid/models/GridElement;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the bound Java class taken from _members; it hides the inherited class_ref so
        /// code in this namespace gets the GridElement class rather than the base enum class.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification="jnimarshalmethod-gen")]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Gives inherited Java.Lang.Object members the shared table, so their JNI calls
            // resolve against the GridElement class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            // The runtime compares an instance's type against ThresholdClass and ThresholdType to
            // tell a plain wrapper from a managed subclass; because the class is sealed, every
            // instance matches.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type recorded in _members, which is this sealed class itself.
            get { return _members.ManagedPeerType; }
        }

        // This constructor is not ideal, but JNIEnv.WriteObjectArray incorrectly propagates
        // JniHandleOwnership.TransferGlobalRef as the `transfer` parameter -- a problem due to
        // limitations in the JLO -> JLRT CRC
        internal GridElement (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridElement']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/devexpress/dxgrid/models/GridElement;", "")]
        public static unsafe global::DevExpress.Android.Grid.Models.GridElement ValueOf (string? name)
        {
            // NewString creates a local Java string reference that must be freed; the finally
            // block deletes it whether valueOf returns or throws.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                // The one-slot argument block lives on the stack and only needs to last for this
                // call.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // The key names the static valueOf method taking a Java String and returning a
                // GridElement.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/dxgrid/models/GridElement;", __args);
                // The null-forgiving operator assumes valueOf returns a constant rather than null;
                // TransferLocalRef passes the returned reference to the wrapper.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.GridElement>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='GridElement']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/devexpress/dxgrid/models/GridElement;", "")]
        public static unsafe global::DevExpress.Android.Grid.Models.GridElement[] Values ()
        {
            try {
                // Null arguments match the empty parameter list in the '()[L…;' signature, which
                // returns an array of GridElement.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/dxgrid/models/GridElement;", null);
                // GetArray copies the Java array into a managed array, wrapping each element, and
                // with TransferLocalRef releases the array reference afterwards.
                return (global::DevExpress.Android.Grid.Models.GridElement[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.GridElement));
            } finally {
            }
        }

        /// <summary>
        /// Built once when the type initializes; every member above depends on it, so the class
        /// name string must match the Java class exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/GridElement", typeof (global::DevExpress.Android.Grid.Models.GridElement));
    }
}
