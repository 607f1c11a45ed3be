/*
 * Presents a Java enum of four placement sides (Bottom, Left, Right, Top) as a managed class. The
 * constants are never stored in managed fields. Each property fetches the Java static field via
 * _members on every read and wraps the reference it gets back. ValueOf and Values reach the Java
 * enum's static methods through that same table.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown {
	#region DXPlacement

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dropdown/DXPlacement", DoNotGenerateAcw=true)]
	public sealed class DXPlacement : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']/field[@name='Bottom']"
		[Register ("Bottom")]
		public static global::DevExpress.Android.Editors.Dropdown.DXPlacement Bottom {
			// The key is field name, dot, JNI type descriptor. With TransferLocalRef, GetObject
			// takes over the local reference and frees it.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXPlacement> (_members.StaticFields.GetObjectValue ("Bottom.Lcom/devexpress/editors/dropdown/DXPlacement;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']/field[@name='Left']"
		[Register ("Left")]
		public static global::DevExpress.Android.Editors.Dropdown.DXPlacement Left {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXPlacement> (_members.StaticFields.GetObjectValue ("Left.Lcom/devexpress/editors/dropdown/DXPlacement;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']/field[@name='Right']"
		[Register ("Right")]
		public static global::DevExpress.Android.Editors.Dropdown.DXPlacement Right {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXPlacement> (_members.StaticFields.GetObjectValue ("Right.Lcom/devexpress/editors/dropdown/DXPlacement;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']/field[@name='Top']"
		[Register ("Top")]
		public static global::DevExpress.Android.Editors.Dropdown.DXPlacement Top {
			// Like the other sides; the key must match the Java field name and class descriptor
			// exactly for the lookup to succeed.
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXPlacement> (_members.StaticFields.GetObjectValue ("Top.Lcom/devexpress/editors/dropdown/DXPlacement;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the JNI lookups for this Java class and links it to the managed DXPlacement type.
		/// It is initialised once, before any static member runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dropdown/DXPlacement", typeof (DXPlacement));

		/// <summary>
		/// Exposes the Java class handle inside the assembly, hiding the inherited class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class JNI calls use this type's own member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle for this enum to the base class, alongside the managed
		/// type given by ThresholdType.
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
		/// The runtime wraps an existing Java reference through this constructor; transfer governs
		/// ownership of the handle.
		/// </summary>
		internal DXPlacement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
		public static unsafe global::DevExpress.Android.Editors.Dropdown.DXPlacement ValueOf (string value)
		{
			// Creates a local Java string for the name, which the finally block always deletes,
			// even when valueOf throws.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The sole argument fills the one stack slot that valueOf's String parameter
				// needs.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// The JNI signature in the key must match the Java method exactly, or the call
				// cannot be resolved.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dropdown/DXPlacement;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Dropdown.DXPlacement> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string only; the result reference now belongs to the returned
				// wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dropdown']/class[@name='DXPlacement']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/editors/dropdown/DXPlacement;", "")]
		public static unsafe global::DevExpress.Android.Editors.Dropdown.DXPlacement[] Values ()
		{
			// No argument buffer is needed, because values takes no parameters.
			try {
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/dropdown/DXPlacement;", null);
				// Turns the Java array into a managed DXPlacement array and takes ownership of the
				// array's local reference.
				return (global::DevExpress.Android.Editors.Dropdown.DXPlacement[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.Dropdown.DXPlacement));
			} finally {
			}
		}

	}
	#endregion
}
