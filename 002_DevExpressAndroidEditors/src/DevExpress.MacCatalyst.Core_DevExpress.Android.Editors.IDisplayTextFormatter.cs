/*
 * Wraps a Java object that implements the formatter, so .NET code can call its format method, and
 * provides the static callback that forwards Java calls to a .NET IDisplayTextFormatter. Outgoing
 * calls convert both CharSequence arguments to local JNI references and call the cached method id
 * on the object's concrete class. They then wrap the result and free the argument references.
 * Incoming calls wrap the Java arguments without taking ownership and return the managed result as
 * a new local reference. The object's class is held as a global reference from construction until
 * Dispose.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Android.Editors
{
	[global::Android.Runtime.Register ("com/devexpress/editors/DisplayTextFormatter", DoNotGenerateAcw=true)]
	internal class IDisplayTextFormatterInvoker : Java.Lang.Object, IDisplayTextFormatter {
		/// <summary>
		/// Interface-level class handle, used only by Validate to check the incoming object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		global::System.IntPtr class_ref;
		public static IDisplayTextFormatter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDisplayTextFormatter> (handle, transfer);
		}
		
		/// <summary>
		/// Checked before the base constructor takes the handle, so a mismatched object throws
		/// InvalidCastException naming both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DisplayTextFormatter"));
			return handle;
		}
		
		/// <summary>
		/// Zeroing class_ref after the delete keeps a second Dispose from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (this.class_ref);
			}
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IDisplayTextFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference for later method-id lookups and
			// frees the temporary local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Static so the delegate given to native code is not collected; it is created on the first
		/// request.
		/// </summary>
		static Delegate? cb_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_;

		static Delegate GetFormat_Ljava_lang_CharSequence_Ljava_lang_CharSequence_Handler ()
		{
		
			if (cb_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ == null)
				cb_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_);
			return cb_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java-to-.NET path: the arguments stay owned by the Java caller (DoNotTransfer), and
		/// either may arrive as null.
		/// </summary>
		static IntPtr n_Format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format, IntPtr native_text)
		{
			global::DevExpress.Android.Editors.IDisplayTextFormatter __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDisplayTextFormatter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? format = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_format, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that is handed back to Java as the
			// return value.
			IntPtr __ret = CharSequence.ToLocalJniHandle (__this.FormatFormatted (format, text));
			return __ret;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DisplayTextFormatter", typeof (IDisplayTextFormatterInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Looked up on first use against the concrete class in class_ref and reused for later
		/// calls on this instance.
		/// </summary>
		IntPtr id_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_;
		public unsafe Java.Lang.ICharSequence FormatFormatted (Java.Lang.ICharSequence? format, Java.Lang.ICharSequence? text)
		{
			if (id_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "format", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;");
			// Each conversion creates a local reference, or a zero handle for null, which must be
			// released after the call.
			IntPtr native_format = CharSequence.ToLocalJniHandle (format);
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_format);
			__args [1] = new global::Android.Runtime.JValue (native_text);
			// TransferLocalRef makes the wrapper own the returned reference; the ! only silences
			// the nullable warning.
			global::Java.Lang.ICharSequence __result = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_format_Ljava_lang_CharSequence_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Freed only after the Java call returns, because the Java method reads both arguments
			// during the call.
			JNIEnv.DeleteLocalRef (native_format);
			JNIEnv.DeleteLocalRef (native_text);
			return __result;
		}
	}
}
