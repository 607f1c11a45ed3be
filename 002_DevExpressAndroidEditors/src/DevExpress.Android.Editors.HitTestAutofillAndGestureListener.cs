/*
 * Binds Java types from the editors package for use from C#, reading everything through JNI.
 * HitTestType exposes the Java enum's constants, valueOf and values as static members that read
 * the Java side on each call. The two Invoker classes wrap a Java object that implements
 * AutofillDelegate or BaseGestureListener: their public methods call into Java using method IDs
 * cached per instance, and the static n_ callbacks pass calls coming from Java to a managed
 * implementation. IBaseGestureListenerImplementor is a managed implementation that turns each
 * gesture callback into a C# EventHandler call and returns the handler's Handled flag to Java.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='HitTestType']"
	[global::Android.Runtime.Register ("com/devexpress/editors/HitTestType", DoNotGenerateAcw=true)]
	public sealed class HitTestType : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='HitTestType']/field[@name='BoxEmptySpace']"

		[global::Android.Runtime.Register ("BoxEmptySpace")]
		public static HitTestType BoxEmptySpace {
			// Nothing is cached here: every read of this property fetches the Java static field
			// through JNI and wraps the returned reference. The other constants below follow the
			// same pattern.
			get {
				// The lookup key is the Java field name, a dot, then the field's JNI type
				// signature. Here that signature is the enum's own class, so the field must be
				// declared with exactly that type.
				const string __id = "BoxEmptySpace.Lcom/devexpress/editors/HitTestType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference from the field read to the wrapper,
				// so the reference is not deleted here. GetObject may return a wrapper already
				// tied to the same Java constant.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.HitTestType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='HitTestType']/field[@name='LeadingIcons']"

		[global::Android.Runtime.Register ("LeadingIcons")]
		public static HitTestType LeadingIcons {
			get {
				const string __id = "LeadingIcons.Lcom/devexpress/editors/HitTestType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.HitTestType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='HitTestType']/field[@name='None']"

		[global::Android.Runtime.Register ("None")]
		public static HitTestType None {
			get {
				const string __id = "None.Lcom/devexpress/editors/HitTestType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.HitTestType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='HitTestType']/field[@name='TextInput']"

		[global::Android.Runtime.Register ("TextInput")]
		public static HitTestType TextInput {
			get {
				const string __id = "TextInput.Lcom/devexpress/editors/HitTestType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.HitTestType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.editors']/class[@name='HitTestType']/field[@name='TrailingIcons']"

		[global::Android.Runtime.Register ("TrailingIcons")]
		public static HitTestType TrailingIcons {
			get {
				const string __id = "TrailingIcons.Lcom/devexpress/editors/HitTestType;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.HitTestType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Describes the Java class by its JNI name. The static field reads, the valueOf/values
		/// calls and the class handles below all go through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/HitTestType", typeof (HitTestType));

		/// <summary>
		/// Handle of the Java class object. It is marked new because it hides the base class member
		/// of the same name, and it is internal so other binding code in this assembly can reach
		/// it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer has the same requirements as its base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer has the same requirements as its base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer has the same requirements as its base type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference. Because it is
		/// internal, outside code gets instances only from the static properties, ValueOf or
		/// Values.
		/// </summary>
		internal HitTestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='HitTestType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/HitTestType;", "")]
		public static unsafe global::DevExpress.Android.Editors.HitTestType ValueOf (string? value)
		{
			// Java's valueOf matches the constant name exactly, so "None" works but "none" does
			// not. An unknown name, or a null string, makes Java throw, and that exception reaches
			// the caller.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/HitTestType;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.HitTestType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so the Java string made above is freed even when valueOf
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='HitTestType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/editors/HitTestType;", "")]
		public static unsafe global::DevExpress.Android.Editors.HitTestType[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/editors/HitTestType;";
			try {
				// Java returns a new array on each call. GetArray copies its items into a managed
				// array and takes ownership of the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::DevExpress.Android.Editors.HitTestType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Android.Editors.HitTestType));
			} finally {
			}
		}
	}

	/// <summary>
	/// Turns the Java CharSequence array into plain strings for callers that do not need formatted
	/// text.
	/// </summary>
	public static class IAutofillDelegateExtensions
	{
		public static string[] ProvideAutofillOptions (this global::DevExpress.Android.Editors.IAutofillDelegate self)
		{
			global::Java.Lang.ICharSequence[] __result = self.ProvideAutofillOptionsFormatted ();
			// Converts each element to a string, keeping the order, so position i in the result
			// matches position i in the Java array.
			string[] __rsval = global::Android.Runtime.CharSequence.ArrayToStringArray (__result);
			return __rsval;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='AutofillDelegate']"
	[global::Android.Runtime.Register ("com/devexpress/editors/AutofillDelegate", DoNotGenerateAcw=true)]
	internal class IAutofillDelegateInvoker : global::Java.Lang.Object, IAutofillDelegate {

		/// <summary>
		/// Describes the AutofillDelegate interface by its JNI name. Validate checks against it
		/// through java_class_ref, while method lookups use the per-instance class_ref below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutofillDelegate", typeof (IAutofillDelegateInvoker));

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. GetMethodID is called
		/// against this class, so lookups resolve to the concrete class's methods, not the
		/// interface's. Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static global::DevExpress.Android.Editors.IAutofillDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IAutofillDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.editors.AutofillDelegate'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is reset to zero after deletion, so a second Dispose call does not delete
			// the same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutofillDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created the first time its Get...Handler method runs, then reused. The check is not
		/// locked, so two threads racing here can each build a delegate, and the later one is kept.
		/// </summary>
		static Delegate? cb_autofill_Landroid_view_autofill_AutofillValue_;
#pragma warning disable 0169
		static Delegate GetAutofill_Landroid_view_autofill_AutofillValue_Handler ()
		{
			if (cb_autofill_Landroid_view_autofill_AutofillValue_ == null)
				cb_autofill_Landroid_view_autofill_AutofillValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Autofill_Landroid_view_autofill_AutofillValue_);
			return cb_autofill_Landroid_view_autofill_AutofillValue_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. DoNotTransfer leaves the caller's references
		/// owned by Java, since JNI frees them when this native call returns.
		/// </summary>
		static void n_Autofill_Landroid_view_autofill_AutofillValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Editors.IAutofillDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IAutofillDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Android.Views.Autofill.AutofillValue> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Autofill (value);
		}
#pragma warning restore 0169

		IntPtr id_autofill_Landroid_view_autofill_AutofillValue_;
		public unsafe void Autofill (global::Android.Views.Autofill.AutofillValue? value)
		{
			// The method ID is looked up once per wrapper instance and reused. It stays valid
			// because class_ref is a global reference.
			if (id_autofill_Landroid_view_autofill_AutofillValue_ == IntPtr.Zero)
				id_autofill_Landroid_view_autofill_AutofillValue_ = JNIEnv.GetMethodID (class_ref, "autofill", "(Landroid/view/autofill/AutofillValue;)V");
			JValue* __args = stackalloc JValue [1];
			// A null AutofillValue is passed to Java as a null reference.
			__args [0] = new JValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_autofill_Landroid_view_autofill_AutofillValue_, __args);
		}

		static Delegate? cb_provideAutofillOptions;
#pragma warning disable 0169
		static Delegate GetProvideAutofillOptionsHandler ()
		{
			if (cb_provideAutofillOptions == null)
				cb_provideAutofillOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProvideAutofillOptions);
			return cb_provideAutofillOptions;
		}

		static IntPtr n_ProvideAutofillOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IAutofillDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IAutofillDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java array from the managed array and returns it to Java as a local
			// reference.
			return JNIEnv.NewArray<global::Java.Lang.ICharSequence> (__this.ProvideAutofillOptionsFormatted ());
		}
#pragma warning restore 0169

		IntPtr id_provideAutofillOptions;
		public global::Java.Lang.ICharSequence[] ProvideAutofillOptionsFormatted ()
		{
			if (id_provideAutofillOptions == IntPtr.Zero)
				id_provideAutofillOptions = JNIEnv.GetMethodID (class_ref, "provideAutofillOptions", "()[Ljava/lang/CharSequence;");
			// The Java array is copied into managed CharSequence wrappers, and ownership of its
			// local reference goes to GetArray.
			return (global::Java.Lang.ICharSequence[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideAutofillOptions), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.ICharSequence))!;
		}

		static Delegate? cb_provideAutofillType;
#pragma warning disable 0169
		static Delegate GetProvideAutofillTypeHandler ()
		{
			if (cb_provideAutofillType == null)
				cb_provideAutofillType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ProvideAutofillType);
			return cb_provideAutofillType;
		}

		static int n_ProvideAutofillType (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IAutofillDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IAutofillDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int is returned to Java unchanged. This binding gives it no managed meaning.
			return __this.ProvideAutofillType ();
		}
#pragma warning restore 0169

		IntPtr id_provideAutofillType;
		public int ProvideAutofillType ()
		{
			if (id_provideAutofillType == IntPtr.Zero)
				id_provideAutofillType = JNIEnv.GetMethodID (class_ref, "provideAutofillType", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_provideAutofillType);
		}

		static Delegate? cb_provideAutofillValue;
#pragma warning disable 0169
		static Delegate GetProvideAutofillValueHandler ()
		{
			if (cb_provideAutofillValue == null)
				cb_provideAutofillValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProvideAutofillValue);
			return cb_provideAutofillValue;
		}

		static IntPtr n_ProvideAutofillValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IAutofillDelegate __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IAutofillDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java its own local reference to the managed value's Java
			// peer.
			return JNIEnv.ToLocalJniHandle (__this.ProvideAutofillValue ());
		}
#pragma warning restore 0169

		IntPtr id_provideAutofillValue;
		public global::Android.Views.Autofill.AutofillValue? ProvideAutofillValue ()
		{
			if (id_provideAutofillValue == IntPtr.Zero)
				id_provideAutofillValue = JNIEnv.GetMethodID (class_ref, "provideAutofillValue", "()Landroid/view/autofill/AutofillValue;");
			// TransferLocalRef lets the returned wrapper own the local reference from the call, so
			// nothing is freed here.
			return global::Java.Lang.Object.GetObject<global::Android.Views.Autofill.AutofillValue> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_provideAutofillValue), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.editors']/interface[@name='BaseGestureListener']"
	[global::Android.Runtime.Register ("com/devexpress/editors/BaseGestureListener", DoNotGenerateAcw=true)]
	internal class IBaseGestureListenerInvoker : global::Java.Lang.Object, IBaseGestureListener {

		/// <summary>
		/// Describes BaseGestureListener by its JNI name. This class follows the same layout as the
		/// autofill invoker: interface check, class global reference, lazy method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/BaseGestureListener", typeof (IBaseGestureListenerInvoker));

		static IntPtr java_class_ref {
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is made in the constructor,
		/// used for every GetMethodID call here and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::DevExpress.Android.Editors.IBaseGestureListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IBaseGestureListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement BaseGestureListener before the base
			// constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.devexpress.editors.BaseGestureListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBaseGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global so it stays valid after this constructor's JNI
			// frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDoubleTap;
#pragma warning disable 0169
		static Delegate GetOnDoubleTapHandler ()
		{
			if (cb_onDoubleTap == null)
				cb_onDoubleTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnDoubleTap);
			return cb_onDoubleTap;
		}

		/// <summary>
		/// Passes a double tap from Java to the managed listener and returns its boolean answer to
		/// Java unchanged.
		/// </summary>
		static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IBaseGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IBaseGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnDoubleTap ();
		}
#pragma warning restore 0169

		IntPtr id_onDoubleTap;
		public bool OnDoubleTap ()
		{
			// Cached per instance after the first lookup. "()Z" is the JNI signature for a method
			// with no arguments that returns boolean.
			if (id_onDoubleTap == IntPtr.Zero)
				id_onDoubleTap = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onDoubleTap);
		}

		static Delegate? cb_onLongPress;
#pragma warning disable 0169
		static Delegate GetOnLongPressHandler ()
		{
			if (cb_onLongPress == null)
				cb_onLongPress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnLongPress);
			return cb_onLongPress;
		}

		/// <summary>
		/// Same route as n_OnDoubleTap, for the long-press callback.
		/// </summary>
		static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IBaseGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IBaseGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnLongPress ();
		}
#pragma warning restore 0169

		IntPtr id_onLongPress;
		public bool OnLongPress ()
		{
			if (id_onLongPress == IntPtr.Zero)
				id_onLongPress = JNIEnv.GetMethodID (class_ref, "onLongPress", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onLongPress);
		}

		static Delegate? cb_onSingleTapUp;
#pragma warning disable 0169
		static Delegate GetOnSingleTapUpHandler ()
		{
			if (cb_onSingleTapUp == null)
				cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnSingleTapUp);
			return cb_onSingleTapUp;
		}

		/// <summary>
		/// Same route as n_OnDoubleTap, for the single-tap-up callback.
		/// </summary>
		static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.IBaseGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IBaseGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnSingleTapUp ();
		}
#pragma warning restore 0169

		IntPtr id_onSingleTapUp;
		public bool OnSingleTapUp ()
		{
			if (id_onSingleTapUp == IntPtr.Zero)
				id_onSingleTapUp = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "()Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onSingleTapUp);
		}
	}

	/// <summary>
	/// Handled keeps the value it was built with unless a handler changes it. The implementor below
	/// builds it with true, so a handler that declines the gesture must set it to false.
	/// </summary>
	public class DoubleTapEventArgs : global::System.EventArgs
	{

		public DoubleTapEventArgs (bool handled)
		{
			this.handled = handled;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}
	}

	/// <summary>
	/// Handled starts with the constructor value. Handlers may overwrite it, and the implementor
	/// returns the final value to Java.
	/// </summary>
	public class LongPressEventArgs : global::System.EventArgs
	{

		public LongPressEventArgs (bool handled)
		{
			this.handled = handled;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}
	}

	/// <summary>
	/// Handled starts with the constructor value. Handlers may overwrite it, and the implementor
	/// returns the final value to Java.
	/// </summary>
	public class SingleTapUpEventArgs : global::System.EventArgs
	{

		public SingleTapUpEventArgs (bool handled)
		{
			this.handled = handled;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2109:RequiresUnreferencedCodeAttribute", Justification = "That's how bindings work.")]
	[global::Android.Runtime.Register ("mono/com/devexpress/editors/BaseGestureListenerImplementor")]
	internal sealed class IBaseGestureListenerImplementor : global::Java.Lang.Object, IBaseGestureListener {
		/// <summary>
		/// The object passed as sender to every handler. It is set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java peer is created in two steps, start then finish, around the base constructor
		/// with the no-argument signature "()V". As a result, the managed wrapper owns the new
		/// handle before FinishCreateInstance runs.
		/// </summary>
		public IBaseGestureListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/BaseGestureListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// A public field, not an event, so it can be assigned or combined directly. Null means
		/// OnDoubleTap returns false without building any args.
		/// </summary>
		public EventHandler<global::DevExpress.Android.Editors.DoubleTapEventArgs>? OnDoubleTapHandler;

		public bool OnDoubleTap ()
		{
			// Copies the field to a local first, so a handler removed on another thread between
			// the null check and the call cannot cause a null dereference.
			var __h = OnDoubleTapHandler;
			if (__h == null)
				return false;
			// Handled starts as true. For example, if one handler runs and never touches it, Java
			// gets true. If two handlers are combined and the second sets false, Java gets false,
			// because the last write wins.
			var __args = new DevExpress.Android.Editors.DoubleTapEventArgs (true);
			__h (sender, __args);
			// Returns whatever the handlers left in Handled. This is the only value Java sees from
			// this callback.
			return __args.Handled;
		}

		public EventHandler<global::DevExpress.Android.Editors.LongPressEventArgs>? OnLongPressHandler;

		public bool OnLongPress ()
		{
			// Same route as OnDoubleTap: with no handler the result is false, otherwise Handled
			// starts as true and the handlers decide the result.
			var __h = OnLongPressHandler;
			if (__h == null)
				return false;
			var __args = new DevExpress.Android.Editors.LongPressEventArgs (true);
			__h (sender, __args);
			return __args.Handled;
		}

		public EventHandler<global::DevExpress.Android.Editors.SingleTapUpEventArgs>? OnSingleTapUpHandler;

		public bool OnSingleTapUp ()
		{
			// Same route as OnDoubleTap: with no handler the result is false, otherwise Handled
			// starts as true and the handlers decide the result.
			var __h = OnSingleTapUpHandler;
			if (__h == null)
				return false;
			var __args = new DevExpress.Android.Editors.SingleTapUpEventArgs (true);
			__h (sender, __args);
			return __args.Handled;
		}

		/// <summary>
		/// True only when all three handler fields are null, so callers can tell when this listener
		/// no longer passes anything to a managed handler.
		/// </summary>
		internal static bool __IsEmpty (IBaseGestureListenerImplementor value)
		{
			return value.OnDoubleTapHandler == null && value.OnLongPressHandler == null && value.OnSingleTapUpHandler == null;
		}

	}
}
