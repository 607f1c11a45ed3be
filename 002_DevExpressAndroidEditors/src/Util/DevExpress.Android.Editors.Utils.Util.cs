/*
 * Gives managed code access to a Java singleton class and its static methods clamp and
 * getActivityFromContext. Each call packs its arguments into JNI values and invokes the Java
 * member through the shared _members table by its "name.signature" key. Any returned Java
 * reference is wrapped as a managed object. The class keeps no state of its own, and its members
 * can be called in any order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Util {
	/// <java-name>
	/// com/devexpress/editors/utils/Utils
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/Utils", DoNotGenerateAcw=true)]
	public sealed class Utils : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds the Java class by its JNI name. Every field and method key used below must match
		/// the Java declaration exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/Utils", typeof (Utils));

		[Register ("INSTANCE")]
		public static Utils Instance {
			get {
				// Reads the static INSTANCE field again on every access. The text after the dot is
				// the field's JNI type signature.
				var __v = _members.StaticFields.GetObjectValue ("INSTANCE.Lcom/devexpress/editors/utils/Utils;");
				// TransferLocalRef hands the field's local reference to the wrapper, which then
				// releases it. If a managed object already exists for that Java object, it is
				// returned instead of a new one.
				return global::Java.Lang.Object.GetObject<Utils> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register("clamp", "(III)I", "")]
		public static unsafe int Clamp(int value, int minValue, int maxValue)
		{
			try {
				// stackalloc keeps the argument block off the managed heap. Its length must equal
				// the parameter count in the signature, three ints for "(III)I".
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (value);
				__args [1] = new JniArgumentValue (minValue);
				__args [2] = new JniArgumentValue (maxValue);
				var __rm = _members.StaticMethods.InvokeInt32Method ("clamp.(III)I", __args);
				return __rm;
			} finally {
			}
		}

		[Register("getActivityFromContext", "(Landroid/content/Context;)Landroid/app/Activity;", "")]
		public static unsafe global::Android.App.Activity GetActivityFromContext(global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The wrapper's own handle is lent to Java rather than copied into a new local
				// reference. A null context reaches Java as a null reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getActivityFromContext.(Landroid/content/Context;)Landroid/app/Activity;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps context reachable until the Java call has returned, so its handle cannot
				// be finalized while Java is still using it.
				GC.KeepAlive (context);
			}
		}
	}
}
