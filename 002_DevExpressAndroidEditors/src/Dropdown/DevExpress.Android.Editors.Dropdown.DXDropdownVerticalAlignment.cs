/*
 * Wraps a Java enum of four vertical alignment constants (Bottom, Center, Default, Top) so managed
 * code can use them. Each property performs a fresh JNI static field read through _members and
 * turns the reference into a managed peer; no value is held on the managed side. ValueOf maps a
 * name to a constant and Values lists them, both by calling static Java methods through the same
 * _members table.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown {
	#region DXDropdownVerticalAlignment

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXDropdownVerticalAlignment", DoNotGenerateAcw=true)]
	public sealed class DXDropdownVerticalAlignment : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']/field[@name='Bottom']"
		[Register ("Bottom")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment Bottom {
			// The key joins the Java field name and its type descriptor with a dot.
			// TransferLocalRef passes the local reference to GetObject, which becomes responsible
			// for freeing it.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment> (_members.StaticFields.GetObjectValue ("Bottom.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']/field[@name='Center']"
		[Register ("Center")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment Center {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment> (_members.StaticFields.GetObjectValue ("Center.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']/field[@name='Default']"
		[Register ("Default")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment Default {
			// Same pattern as the other constants; a typo in the key string only shows up as a
			// failure when this property is first read.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment> (_members.StaticFields.GetObjectValue ("Default.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']/field[@name='Top']"
		[Register ("Top")]
		public static global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment Top {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment> (_members.StaticFields.GetObjectValue ("Top.Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single per-class table of JNI lookups, keyed to this Java class name and to this
		/// managed type. All static members below depend on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/DXDropdownVerticalAlignment", typeof (DXDropdownVerticalAlignment));

		/// <summary>
		/// Handle to the Java class object; the new modifier hides the base class member with this
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class JNI dispatch at this type's member table rather than the inherited
		/// one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class this enum's Java class handle; paired with ThresholdType, which
		/// supplies the matching managed type.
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
		/// Used to wrap a Java reference that already exists; transfer decides whether this wrapper
		/// now owns the handle.
		/// </summary>
		internal DXDropdownVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
		public static unsafe global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment ValueOf (string value)
		{
			// The Java string made here is a local reference. The finally block frees it on both
			// the normal path and the exception path.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// One argument slot, matching valueOf's single String parameter; the buffer lives
				// only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// Invokes the static Java valueOf; the method name and JNI signature in the key
				// must stay in step with the Java declaration.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is deleted here, because the result reference was
				// already transferred to the returned wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXDropdownVerticalAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", "")]
		public static unsafe global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment[] Values ()
		{
			// valueOf takes no arguments, so null is passed instead of an argument buffer.
			try {
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/dropdown/DXDropdownVerticalAlignment;", null);
				// Converts the returned Java array into a managed array of wrappers, taking
				// ownership of the array reference through TransferLocalRef.
				return (global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment));
			} finally {
			}
		}

	}
	#endregion
}
