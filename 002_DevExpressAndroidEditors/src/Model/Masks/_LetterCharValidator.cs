/*
 * Lets managed code call a Java character-validator interface, and one concrete letter validator
 * class, through JNI. ICharValidatorInvoker wraps any Java object that implements the interface.
 * Its constructor checks the handle's type and keeps a global reference to the object's runtime
 * class, and each member looks up its method ID on that class the first time it is used. The
 * static n_ callbacks work the other way: they turn a Java call on a managed implementation into a
 * call on the managed interface. LetterCharValidator instead calls its methods by signature string
 * through a shared static member table, and creates its own Java instance in its parameterless
 * constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Model.Masks {
	[global::Android.Runtime.Register ("com/devexpress/editors/model/mask/CharValidator", DoNotGenerateAcw=true)]
	internal class ICharValidatorInvoker : global::Java.Lang.Object, global::DevExpress.Android.Editors.Model.Masks.ICharValidator
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors.model.mask']/interface[@name='CharValidator']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/model/mask/CharValidator", typeof (ICharValidatorInvoker));
		/// <summary>
		/// This is the interface's own class, used by Validate; class_ref below is the wrapped
		/// object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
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
			// Returns the wrapped object's own class rather than the interface class, so after
			// Dispose it is zero.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance: it is created in the constructor and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::DevExpress.Android.Editors.Model.Masks.ICharValidator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Masks.ICharValidator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the interface before the base
			// constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.model.mask.CharValidator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when it is non-zero and is then zeroed, so calling
			// Dispose again does not free the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICharValidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is therefore promoted to a global reference, and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCanBeSkipped;
#pragma warning disable 0169
		static Delegate GetGetCanBeSkippedHandler ()
		{
			// The JNI-callable delegate is built once and cached in a static field, so every later
			// registration reuses the same instance.
			if (cb_getCanBeSkipped == null)
				cb_getCanBeSkipped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCanBeSkipped);
			return cb_getCanBeSkipped;
		}

		static bool n_GetCanBeSkipped (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the native this reference is borrowed from the caller.
			// The wrapper lookup must not take ownership of it or free it.
			global::DevExpress.Android.Editors.Model.Masks.ICharValidator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Masks.ICharValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanBeSkipped;
		}
#pragma warning restore 0169

		IntPtr id_getCanBeSkipped;
		public unsafe bool CanBeSkipped {
			get {
				// The method ID is resolved once per instance, on first access. "()Z" is the JNI
				// signature for a method with no arguments that returns boolean.
				if (id_getCanBeSkipped == IntPtr.Zero)
					id_getCanBeSkipped = JNIEnv.GetMethodID (class_ref, "getCanBeSkipped", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_getCanBeSkipped);
			}
		}

		static Delegate cb_isValid_C;
#pragma warning disable 0169
		static Delegate GetIsValid_CHandler ()
		{
			if (cb_isValid_C == null)
				cb_isValid_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_Z) n_IsValid_C);
			return cb_isValid_C;
		}

		static bool n_IsValid_C (IntPtr jnienv, IntPtr native__this, char @char)
		{
			global::DevExpress.Android.Editors.Model.Masks.ICharValidator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Model.Masks.ICharValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid (@char);
		}
#pragma warning restore 0169

		IntPtr id_isValid_C;
		public unsafe bool IsValid (char @char)
		{
			if (id_isValid_C == IntPtr.Zero)
				id_isValid_C = JNIEnv.GetMethodID (class_ref, "isValid", "(C)Z");
			// The single char argument goes in a one-element JValue array on the stack, matching
			// the "(C)Z" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (@char);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValid_C, __args);
			return __rm;
		}

	}

	[global::Android.Runtime.Register ("com/devexpress/editors/model/mask/LetterCharValidator", DoNotGenerateAcw=true)]
	public sealed class LetterCharValidator : global::Java.Lang.Object, global::DevExpress.Android.Editors.Model.Masks.ICharValidator
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		internal LetterCharValidator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LetterCharValidator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so a second Java object is not created
			// for this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance makes the Java object for this runtime type. SetHandle then
				// hands its local reference to this wrapper with TransferLocalRef, and only after
				// that does FinishCreateInstance complete the "()V" construction.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe bool CanBeSkipped {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model.mask']/interface[@name='CharValidator']/method[@name='getCanBeSkipped' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCanBeSkipped", "()Z", "")]
			get {
				try {
					 // The call is keyed by the "name.signature" string in the shared member
					 // table, which resolves the Java method and dispatches it on this instance.
					 bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("getCanBeSkipped.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.model.mask']/interface[@name='CharValidator']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='char']]"
		[global::Android.Runtime.Register ("isValid", "(C)Z", "")]
		public unsafe bool IsValid (char @char)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The char is packed into a one-element argument array on the stack to match the
				// "(C)Z" signature.
				__args [0] = new JniArgumentValue (@char);
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isValid.(C)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// A static table bound to the Java class name. class_ref, ThresholdClass, JniPeerMembers,
		/// the constructor and both method calls all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/model/mask/LetterCharValidator", typeof (LetterCharValidator));
	}
}
