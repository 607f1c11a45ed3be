/*
 * Wraps the Java GestureType enum, whose values GestureManager.State returns and TryCaptureGesture
 * takes as the requested gesture. Each constant property reads the Java static field of that name
 * on every access. ValueOf and Values call the enum's static Java methods through the shared
 * static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureType']"
	[global::Android.Runtime.Register ("com/devexpress/mivafen/utils/GestureType", DoNotGenerateAcw=true)]
	public sealed class GestureType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureType']/field[@name='HorizontalScroll']"
		[Register ("HorizontalScroll")]
		public static global::DevExpress.Android.Grid.Utils.GestureType HorizontalScroll {
			// Reads the Java static field by name and type signature; TransferLocalRef lets
			// GetObject take over the local reference and return the wrapper.
			get {
				const string __id = "HorizontalScroll.Lcom/devexpress/mivafen/utils/GestureType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureType']/field[@name='None']"
		[Register ("None")]
		public static global::DevExpress.Android.Grid.Utils.GestureType None {
			// Same static-field read, for the None constant.
			get {
				const string __id = "None.Lcom/devexpress/mivafen/utils/GestureType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureType']/field[@name='PullToRefresh']"
		[Register ("PullToRefresh")]
		public static global::DevExpress.Android.Grid.Utils.GestureType PullToRefresh {
			// Same static-field read, for the PullToRefresh constant.
			get {
				const string __id = "PullToRefresh.Lcom/devexpress/mivafen/utils/GestureType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureType']/field[@name='Swipe']"
		[Register ("Swipe")]
		public static global::DevExpress.Android.Grid.Utils.GestureType Swipe {
			// Same static-field read, for the Swipe constant.
			get {
				const string __id = "Swipe.Lcom/devexpress/mivafen/utils/GestureType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureType']/field[@name='VerticalScroll']"
		[Register ("VerticalScroll")]
		public static global::DevExpress.Android.Grid.Utils.GestureType VerticalScroll {
			// Same static-field read, for the VerticalScroll constant.
			get {
				const string __id = "VerticalScroll.Lcom/devexpress/mivafen/utils/GestureType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java GestureType class, taken from _members.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Field and method lookup cache for the Java enum class. The "name.signature" strings used
		/// below must match the Java members exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/mivafen/utils/GestureType", typeof (GestureType));

		/// <summary>
		/// Returns this enum's _members so base-class JNI calls resolve against GestureType's Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify GestureType's Java class and managed type for
		/// the base class's dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so instances come only from the runtime wrapping existing Java constants.
		/// </summary>
		internal GestureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/mivafen/utils/GestureType;", "")]
		public static unsafe global::DevExpress.Android.Grid.Utils.GestureType ValueOf (string name)
		{
			// Converts the managed name into a Java string local reference, which the finally
			// block releases.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls Java valueOf. An unknown name makes Java's Enum.valueOf throw, and that
				// exception reaches managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/mivafen/utils/GestureType;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.GestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference even when valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.mivafen.utils']/class[@name='GestureType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/mivafen/utils/GestureType;", "")]
		public static unsafe global::DevExpress.Android.Grid.Utils.GestureType[] Values ()
		{
			try {
				// Calls the static Java values() method, which takes no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/mivafen/utils/GestureType;", null);
				// GetArray takes over the returned array reference and builds a managed array of
				// GestureType wrappers from it.
				return (global::DevExpress.Android.Grid.Utils.GestureType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Grid.Utils.GestureType));
			} finally {
			}
		}
	}
}
