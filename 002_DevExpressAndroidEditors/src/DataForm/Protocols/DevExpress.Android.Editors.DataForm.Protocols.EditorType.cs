/*
 * Exposes a Java enum of data-form editor kinds to .NET through JNI. Each of the sixteen static
 * properties reads one constant from the Java class's static fields and wraps it in a managed
 * peer. ValueOf and Values call the Java enum's own static methods. Every JNI lookup goes through
 * the one shared _members table, which pairs the Java class name with this managed type, and the
 * threshold overrides pass that same pair to the Java.Lang.Object base. No constant is cached on
 * the managed side, so each property get makes a fresh JNI field read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm.Protocols {

	/// <summary>
	/// The Register attribute binds this class to the existing Java enum class, and
	/// DoNotGenerateAcw stops the build from creating a Java-side wrapper for it. Deriving from
	/// Java.Lang.Enum lets the base class treat each instance as a Java enum constant.
	/// </summary>
	[Register ("com/devexpress/editors/dataForm/protocols/EditorType", DoNotGenerateAcw=true)]
	public sealed class EditorType : global::Java.Lang.Enum {

		/// <summary>
		/// The name in Register must match the Java field exactly, because the getter looks the
		/// field up by that same name.
		/// </summary>
		[Register ("AutoComplete")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType AutoComplete {
			get {
				// The lookup key is the field name and its JNI type signature joined by a dot. The
				// local reference that comes back is passed with TransferLocalRef, so the managed
				// wrapper takes over that reference and releases it, and the getter never deletes
				// it itself.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("AutoComplete.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Checkbox")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Checkbox {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Checkbox.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Currency")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Currency {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Currency.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Custom")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Custom {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Custom.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Date")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Date {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Date.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DateTime")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType DateTime {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("DateTime.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Mask")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Mask {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Mask.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every constant here, this is read by name at run time, so a field missing from the
		/// Java class only fails when this getter is called.
		/// </summary>
		[Register ("MultilineText")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType MultilineText {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("MultilineText.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Numeric")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Numeric {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Numeric.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Password")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Password {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Password.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Percent")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Percent {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Percent.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Picker")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Picker {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Picker.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Segment")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Segment {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Segment.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Switch")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Switch {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Switch.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Text")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Text {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Text.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Time")]
		public static global::DevExpress.Android.Editors.DataForm.Protocols.EditorType Time {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (_members.StaticFields.GetObjectValue ("Time.Lcom/devexpress/editors/dataForm/protocols/EditorType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives internal callers the raw JNI handle of the Java class, taken from the shared
		/// member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the plumbing from the debugger and from code completion, while the
		/// base class still uses it.
		/// </summary>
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
		/// Wraps an existing Java reference. The transfer argument says whether the wrapper takes
		/// over the handle or only borrows it, which is how the getters above hand over their local
		/// references.
		/// </summary>
		internal EditorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register signature tells JNI that valueOf takes a Java String and returns an
		/// instance of this enum.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dataForm/protocols/EditorType;", "")]
		public static unsafe global::DevExpress.Android.Editors.DataForm.Protocols.EditorType ValueOf (string value)
		{
			// Turns the managed string into a new Java string local reference, which must be freed
			// once the call has run.
			var __id_value = JNIEnv.NewString (value);
			try {
				// The single argument lives in a stack buffer, so no heap array is allocated for
				// each call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id_value);
				// Java's valueOf rejects a name that matches no constant, so a misspelled or
				// differently cased name fails on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dataForm/protocols/EditorType;", __args);
				// For example, passing "Numeric" returns the same Java constant that the Numeric
				// property reads.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DataForm.Protocols.EditorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block frees the string reference even when valueOf throws, so failed
				// lookups leave no local references behind.
				JNIEnv.DeleteLocalRef (__id_value);
			}
		}

		[Register ("values", "()[Lcom/devexpress/editors/dataForm/protocols/EditorType;", "")]
		public static unsafe global::DevExpress.Android.Editors.DataForm.Protocols.EditorType[] Values ()
		{
			try {
				// The null argument list matches the empty parameter list in the values signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/dataForm/protocols/EditorType;", null);
				// GetArray copies the returned Java array into a managed EditorType array, one
				// wrapper per element, in the order Java declares the constants. TransferLocalRef
				// lets the array's local reference be released after the copy.
				return (global::DevExpress.Android.Editors.DataForm.Protocols.EditorType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.DataForm.Protocols.EditorType));
			} finally {
			}
		}

		/// <summary>
		/// Set up once for the type from the JNI class path and the managed type. Every property
		/// and method above depends on this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/EditorType", typeof (EditorType));
	}
}
