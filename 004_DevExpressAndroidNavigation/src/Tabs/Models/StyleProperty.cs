/*
 * Makes a Java enum of tab style properties usable from C# through JNI. Each static property reads
 * the matching static field of the Java class and wraps the returned reference in a managed peer.
 * ValueOf and Values call the enum's static methods in the same way. Every member goes through the
 * shared _members table, which ties the Java class name to this managed type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace DevExpress.Android.Navigation.Tabs.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='StyleProperty']"
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/navigation/tabs/models/StyleProperty", DoNotGenerateAcw=true)]
	public sealed class StyleProperty : global::Java.Lang.Enum {

		[Register ("FONT")]
		public static global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty Font {
			get {
				// The field id joins the Java field name and its JNI type signature, so both must
				// match the Java class for the lookup to find the field.
				const string __id = "FONT.Lcom/devexpress/navigation/tabs/models/StyleProperty;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local JNI reference to the wrapper, which then owns
				// its release, so a read does not leave a local reference behind.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ICON_COLOR")]
		public static global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty IconColor {
			get {
				const string __id = "ICON_COLOR.Lcom/devexpress/navigation/tabs/models/StyleProperty;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRIMARY_COLOR")]
		public static global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty PrimaryColor {
			get {
				const string __id = "PRIMARY_COLOR.Lcom/devexpress/navigation/tabs/models/StyleProperty;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class object, taken from the same peer members that the overrides
		/// below use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer tells whether the wrapper takes
		/// over javaReference or leaves it to the caller.
		/// </summary>
		internal StyleProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/navigation/tabs/models/StyleProperty;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty ValueOf (string? name)
		{
			// The managed string becomes a Java string local reference, which the finally block
			// deletes even when the call throws.
			var native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/navigation/tabs/models/StyleProperty;";
			try {
				// One stack slot holds the single String argument that the valueOf signature
				// expects.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/devexpress/navigation/tabs/models/StyleProperty;", "")]
		public static unsafe global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/navigation/tabs/models/StyleProperty;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array is read into a managed array of StyleProperty wrappers, and the
				// caller owns no JNI reference afterwards.
				return (StyleProperty[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty));
			} finally {
			}
		}

		/// <summary>
		/// This single static table resolves the class, the fields and the methods for every member
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabs/models/StyleProperty", typeof (StyleProperty));
	}
}
