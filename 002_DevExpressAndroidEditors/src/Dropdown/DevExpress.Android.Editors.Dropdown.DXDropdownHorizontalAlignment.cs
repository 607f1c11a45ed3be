/*
 * Exposes a Java enum with five horizontal alignment constants to managed code; every value lives
 * on the Java side. Each static property reads the matching Java static field through the shared
 * _members table and wraps the returned reference as a managed peer. Nothing is cached here, so
 * every read crosses JNI. ValueOf and Values call the enum's static Java methods through the same
 * table. The internal constructor lets the runtime wrap references it already holds. The static
 * field initialiser builds _members before any static member can run.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown {
	#region DXDropdownHorizontalAlignment

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXDropdownHorizontalAlignment", DoNotGenerateAcw=true)]
	public sealed class DXDropdownHorizontalAlignment : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/field[@name='Center']"
		[Register ("Center")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment Center {
			// The lookup key is the field name, a dot, then the field's JNI type descriptor.
			// TransferLocalRef hands the local reference from GetObjectValue over to GetObject,
			// which then owns releasing it, so the caller must not delete it.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/field[@name='Default']"
		[Register ("Default")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment Default {
			// Read the same way as Center. The key text must match the Java field name and class
			// descriptor exactly, or the lookup fails at run time.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (_members.StaticFields.GetObjectValue ("Default.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/field[@name='Left']"
		[Register ("Left")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment Left {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (_members.StaticFields.GetObjectValue ("Left.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/field[@name='Right']"
		[Register ("Right")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment Right {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (_members.StaticFields.GetObjectValue ("Right.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/field[@name='Stretch']"
		[Register ("Stretch")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment Stretch {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (_members.StaticFields.GetObjectValue ("Stretch.Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the JNI class and member lookups for the Java class named in the string. Every
		/// property, ValueOf and Values goes through it, and the type argument ties that Java class
		/// to this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownHorizontalAlignment", typeof (DXDropdownHorizontalAlignment));

		/// <summary>
		/// Raw handle of the Java class for other code in the assembly; new hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's own member table instead of the
		/// parent's. The attributes keep it out of the debugger and editor listings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this enum's Java class and managed type to the base
		/// class, so base logic keyed on them uses this type rather than Java.Lang.Enum.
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
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// the handle. Being internal, instances reach outside code only through the static members
		/// or the runtime.
		/// </summary>
		internal DXDropdownHorizontalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
		public static unsafe global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment ValueOf (string value)
		{
			// Creates a Java string local reference from value. The finally block deletes it
			// whether the call returns or throws, so a failed lookup does not leak it.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// One stack slot matches the single String parameter in the valueOf signature;
				// stackalloc is why the method is marked unsafe.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// The key pairs the method name with its JNI signature, so it must change if the
				// Java parameter or return type changes.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", __args);
				// The result is handed over with TransferLocalRef, so only native_value needs the
				// explicit cleanup below.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownHorizontalAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", "")]
		public static unsafe global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment[] Values ()
		{
			// A null argument pointer matches the empty parameter list in the values signature.
			try {
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/dropdown/DXDropdownHorizontalAlignment;", null);
				// GetArray builds a managed array of this wrapper type from the Java array and
				// takes ownership of its local reference. Element order is the order the Java call
				// returns.
				return (global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.Dropdown.DXDropdownHorizontalAlignment));
			} finally {
			}
		}

	}
	#endregion
}
