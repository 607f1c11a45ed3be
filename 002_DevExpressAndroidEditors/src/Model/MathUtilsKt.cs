/*
 * Gives managed code the static numeric helpers of a Java class: each method packs its arguments
 * into JNI values, calls the matching static Java method through _members and returns the result
 * unchanged. All behavior, including edge cases such as min greater than max in Clamp or a null
 * Rect in IsZero, is decided on the Java side. Epsilon is a C# const, so its value is compiled
 * into callers and never read from Java at run time.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='MathUtilsKt']"
	[global::Android.Runtime.Register ("com/devexpress/editors/model/MathUtilsKt", DoNotGenerateAcw=true)]
	public sealed class MathUtilsKt : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='MathUtilsKt']/field[@name='Epsilon']"
		[Register ("Epsilon")]
		public const float Epsilon = (float) 1E-07;

		/// <summary>
		/// Class handle from the shared _members, the same for every use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Internal, so other assemblies cannot create one directly; instances only come from
		/// wrapping an existing Java reference.
		/// </summary>
		internal MathUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='MathUtilsKt']/method[@name='clamp' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("clamp", "(FFF)F", "")]
		public static unsafe float Clamp (float v, float min, float max)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (v);
				__args [1] = new JniArgumentValue (min);
				__args [2] = new JniArgumentValue (max);
				// The float overload maps to the Java signature (FFF)F, so the result is read back
				// as a single-precision value.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("clamp.(FFF)F", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='MathUtilsKt']/method[@name='clamp' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("clamp", "(III)I", "")]
		public static unsafe int Clamp (int v, int min, int max)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (v);
				__args [1] = new JniArgumentValue (min);
				__args [2] = new JniArgumentValue (max);
				// The int overload uses (III)I; the Java method is picked by this signature
				// string, not by the C# overload resolution.
				var __rm = _members.StaticMethods.InvokeInt32Method ("clamp.(III)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='MathUtilsKt']/method[@name='isNotZero' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("isNotZero", "(F)Z", "")]
		public static unsafe bool IsNotZero (float obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj);
				// The Java boolean result is returned as is; how near zero counts as not zero is
				// set by the Java method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isNotZero.(F)Z", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='MathUtilsKt']/method[@name='isZero' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("isZero", "(Landroid/graphics/Rect;)Z", "")]
		public static unsafe bool IsZero (global::Android.Graphics.Rect? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Rect is sent as a zero handle, that is Java null.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isZero.(Landroid/graphics/Rect;)Z", __args);
				return __rm;
			} finally {
				// Keeps obj reachable until the Java call returns, since only its handle is used
				// above.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model']/class[@name='MathUtilsKt']/method[@name='isZero' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("isZero", "(F)Z", "")]
		public static unsafe bool IsZero (float obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj);
				// Picks the float overload of isZero by its (F)Z signature, separate from the Rect
				// overload above.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isZero.(F)Z", __args);
				return __rm;
			} finally {
			}
		}
		/// <summary>
		/// Binding to the Java class by JNI name; every static call here goes through it, so the
		/// name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/model/MathUtilsKt", typeof (MathUtilsKt));
	}
}
