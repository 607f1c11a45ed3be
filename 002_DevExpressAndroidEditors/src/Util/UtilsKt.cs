/*
 * Gives managed callers static access to the Java top-level functions max3, max4, has, intersects
 * and copy. Each method copies its arguments into a stack-allocated JNI argument block and invokes
 * the Java static method named by its "name.signature" key. It then hands the result back,
 * wrapping object results as managed types. Copy holds the only managed-side logic: it converts
 * between .NET strings and Java char sequences around CopyFormatted.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Util {
	/// <java-name>
	/// com/devexpress/editors/utils/UtilsKt
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/UtilsKt", DoNotGenerateAcw=true)]
	public sealed class UtilsKt : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/UtilsKt", typeof (UtilsKt));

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

		internal UtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register("copy", "(Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "")]
		public static unsafe global::Java.Lang.ICharSequence CopyFormatted(global::Java.Lang.ICharSequence obj)
		{
			// Creates a new local reference for obj, or IntPtr.Zero when obj is null. The finally
			// block deletes it after the call, because JNI local reference slots are limited.
			var native_obj = global::Android.Runtime.CharSequence.ToLocalJniHandle (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_obj);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("copy.(Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", __args);
				// A null Java result becomes null. Otherwise the returned reference is handed to a
				// managed wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_obj);
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Wraps obj in a temporary Java string, passes it through CopyFormatted, and turns the
		/// result back into a .NET string. A null obj is sent to Java as null, and a null Java
		/// result is returned as null.
		/// </summary>
		public static string Copy (string obj)
		{
			global::Java.Lang.String j_obj = (obj == null) ? null : new global::Java.Lang.String (obj);
			global::Java.Lang.ICharSequence formattedRet = CopyFormatted (j_obj);
			string ret = formattedRet != null ? formattedRet.ToString () : null;
			// Disposing drops the temporary Java string's reference at once instead of leaving it
			// for the garbage collector.
			j_obj?.Dispose ();
			return ret;
		}

		[Register("has", "(II)Z", "")]
		public static unsafe bool Has(int obj, int flag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (flag);
				// The JNI boolean is returned unchanged. Both ints were passed through unchanged,
				// and no managed code interprets them.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("has.(II)Z", __args);
				return __rm;
			} finally {
			}
		}

		[Register("intersects", "(Lkotlin/ranges/IntRange;Lkotlin/ranges/IntRange;)Z", "")]
		public static unsafe bool Intersects(global::Kotlin.Ranges.IntRange obj, global::Kotlin.Ranges.IntRange other)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both handles are lent from the live wrappers rather than duplicated. That is why
				// no local reference is deleted afterwards, and only GC.KeepAlive follows the
				// call.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("intersects.(Lkotlin/ranges/IntRange;Lkotlin/ranges/IntRange;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (obj);
				GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// C# overload resolution picks which Java overload runs. Max3(1, 2, 3) binds "(III)I" and
		/// Max3(1f, 2f, 3f) binds "(FFF)F". Max3(1, 2, 3.0) widens the ints to double and binds
		/// "(DDD)D".
		/// </summary>
		[Register("max3", "(DDD)D", "")]
		public static unsafe double Max3(double a, double b, double c)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue (b);
				__args [2] = new JniArgumentValue (c);
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("max3.(DDD)D", __args);
				return __rm;
			} finally {
			}
		}

		[Register("max3", "(FFF)F", "")]
		public static unsafe float Max3(float a, float b, float c)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue (b);
				__args [2] = new JniArgumentValue (c);
				var __rm = _members.StaticMethods.InvokeSingleMethod ("max3.(FFF)F", __args);
				return __rm;
			} finally {
			}
		}

		[Register("max3", "(III)I", "")]
		public static unsafe int Max3(int a, int b, int c)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue (b);
				__args [2] = new JniArgumentValue (c);
				var __rm = _members.StaticMethods.InvokeInt32Method ("max3.(III)I", __args);
				return __rm;
			} finally {
			}
		}

		[Register("max4", "(DDDD)D", "")]
		public static unsafe double Max4(double a, double b, double c, double d)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue (b);
				__args [2] = new JniArgumentValue (c);
				__args [3] = new JniArgumentValue (d);
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("max4.(DDDD)D", __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// As with Max3, the mix of argument types picks the signature. Max4(1, 2, 3, 4f) converts
		/// the ints to float and binds "(FFFF)F", because float is a better implicit target than
		/// double.
		/// </summary>
		[Register("max4", "(FFFF)F", "")]
		public static unsafe float Max4(float a, float b, float c, float d)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue (b);
				__args [2] = new JniArgumentValue (c);
				__args [3] = new JniArgumentValue (d);
				var __rm = _members.StaticMethods.InvokeSingleMethod ("max4.(FFFF)F", __args);
				return __rm;
			} finally {
			}
		}

		[Register("max4", "(IIII)I", "")]
		public static unsafe int Max4(int a, int b, int c, int d)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (a);
				__args [1] = new JniArgumentValue (b);
				__args [2] = new JniArgumentValue (c);
				__args [3] = new JniArgumentValue (d);
				var __rm = _members.StaticMethods.InvokeInt32Method ("max4.(IIII)I", __args);
				return __rm;
			} finally {
			}
		}
	}
}
