/*
 * Exposes the Java top-level function weak, which takes any Java object and returns a
 * WeakProperty. The result goes through the runtime's usual wrapping, which uses WeakProperty's
 * internal handle constructor when no managed wrapper exists yet. The class holds no state beyond
 * its member lookup table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Util {
	/// <java-name>
	/// com/devexpress/editors/utils/WeakPropertyKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/WeakPropertyKt", DoNotGenerateAcw=true)]
	public sealed class WeakPropertyKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/WeakPropertyKt", typeof (WeakPropertyKt));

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

		internal WeakPropertyKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("weak", "(Ljava/lang/Object;)Lcom/devexpress/editors/utils/WeakProperty;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::DevExpress.Android.Editors.Util.WeakProperty Weak (global::Java.Lang.Object obj)
		{
			// Makes a new local reference for obj, with null becoming a Java null. The finally
			// block deletes it after Java returns.
			var native_obj = JNIEnv.ToLocalJniHandle (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("weak.(Ljava/lang/Object;)Lcom/devexpress/editors/utils/WeakProperty;", __args);
				// TransferLocalRef gives the returned reference to the new or reused wrapper. A
				// null result yields null rather than an empty WeakProperty.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.WeakProperty> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_obj);
				GC.KeepAlive (obj);
			}
		}
	}
}
