/*
 * Exposes the Java LineBreakMode enum to C# as a sealed Java.Lang.Enum wrapper with six constants
 * named for wrapping and truncation modes. Each constant property reads the matching Java static
 * field through the shared _members table and wraps it, taking ownership of the returned local
 * reference. ValueOf and Values call the Java static methods of the same names. The override
 * properties tell the runtime which Java class and managed type the wrapper binds, so values
 * coming back from Java are wrapped as this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']"
    [global::Android.Runtime.Register("com/devexpress/dxgrid/models/LineBreakMode", DoNotGenerateAcw=true)]
    public sealed class LineBreakMode : global::Java.Lang.Enum {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']/field[@name='CharacterWrap']"
        [global::Android.Runtime.Register ("CharacterWrap")]
        public static global::DevExpress.Android.Grid.Models.LineBreakMode CharacterWrap {
            get {
                // The key is the field name plus its JNI type 'Lcom/…/LineBreakMode;';
                // TransferLocalRef gives the fetched local reference to the wrapper, so each read
                // frees its own reference.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (_members.StaticFields.GetObjectValue ("CharacterWrap.Lcom/devexpress/dxgrid/models/LineBreakMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']/field[@name='HeadTruncation']"
        [global::Android.Runtime.Register ("HeadTruncation")]
        public static global::DevExpress.Android.Grid.Models.LineBreakMode HeadTruncation {
            get {
                // Same static-field lookup, keyed by HeadTruncation; the name must match the Java
                // field exactly.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (_members.StaticFields.GetObjectValue ("HeadTruncation.Lcom/devexpress/dxgrid/models/LineBreakMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']/field[@name='MiddleTruncation']"
        [global::Android.Runtime.Register ("MiddleTruncation")]
        public static global::DevExpress.Android.Grid.Models.LineBreakMode MiddleTruncation {
            get {
                // Reads the MiddleTruncation static field and wraps it.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (_members.StaticFields.GetObjectValue ("MiddleTruncation.Lcom/devexpress/dxgrid/models/LineBreakMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']/field[@name='NoWrap']"
        [global::Android.Runtime.Register ("NoWrap")]
        public static global::DevExpress.Android.Grid.Models.LineBreakMode NoWrap {
            get {
                // Reads the NoWrap static field; each access crosses JNI rather than returning a
                // value stored in C#.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (_members.StaticFields.GetObjectValue ("NoWrap.Lcom/devexpress/dxgrid/models/LineBreakMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']/field[@name='TailTruncation']"
        [global::Android.Runtime.Register ("TailTruncation")]
        public static global::DevExpress.Android.Grid.Models.LineBreakMode TailTruncation {
            get {
                // Reads the TailTruncation static field with the same ownership transfer.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (_members.StaticFields.GetObjectValue ("TailTruncation.Lcom/devexpress/dxgrid/models/LineBreakMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']/field[@name='WordWrap']"
        [global::Android.Runtime.Register ("WordWrap")]
        public static global::DevExpress.Android.Grid.Models.LineBreakMode WordWrap {
            get {
                // Reads the WordWrap static field, the last of the six constants bound here.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (_members.StaticFields.GetObjectValue ("WordWrap.Lcom/devexpress/dxgrid/models/LineBreakMode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the bound Java class from _members, hiding the inherited class_ref from the
        /// base enum.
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
            // Gives inherited members the shared table so their calls resolve against
            // LineBreakMode.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            // Java class used as the dispatch threshold; every instance of this sealed class
            // matches it.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type recorded in _members, paired with ThresholdClass.
            get { return _members.ManagedPeerType; }
        }

        // This constructor is not ideal, but JNIEnv.WriteObjectArray incorrectly propagates
        // JniHandleOwnership.TransferGlobalRef as the `transfer` parameter -- a problem due to
        // limitations in the JLO -> JLRT CRC
        internal LineBreakMode (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/dxgrid/models/LineBreakMode;", "")]
        public static unsafe global::DevExpress.Android.Grid.Models.LineBreakMode ValueOf (string? name)
        {
            // NewString creates a local string reference; the finally block deletes it even if
            // valueOf throws.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                // One stack slot holding the string reference for the single String parameter.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Key for the static valueOf(String) method returning a LineBreakMode.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/dxgrid/models/LineBreakMode;", __args);
                // Wraps the returned constant, taking ownership of its local reference; the
                // null-forgiving operator assumes valueOf never returns null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.LineBreakMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models']/class[@name='LineBreakMode']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/devexpress/dxgrid/models/LineBreakMode;", "")]
        public static unsafe global::DevExpress.Android.Grid.Models.LineBreakMode[] Values ()
        {
            try {
                // No arguments, matching the empty parameter list of values().
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/dxgrid/models/LineBreakMode;", null);
                // GetArray builds a managed array of wrapped constants from the Java array and
                // releases the array's local reference.
                return (global::DevExpress.Android.Grid.Models.LineBreakMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Models.LineBreakMode));
            } finally {
            }
        }

        /// <summary>
        /// Created once when the type initializes; every member above relies on this class-name
        /// binding.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/models/LineBreakMode", typeof (global::DevExpress.Android.Grid.Models.LineBreakMode));
    }
}
