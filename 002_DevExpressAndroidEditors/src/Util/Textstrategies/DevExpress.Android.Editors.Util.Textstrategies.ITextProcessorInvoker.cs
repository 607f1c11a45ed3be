/*
 * Wraps an existing Java object that implements the TextProcessor interface so managed code can
 * use it through ITextProcessor, and routes calls made from Java back into managed
 * implementations. In the managed-to-Java direction, each property or method looks up its JNI
 * method ID on first use against the instance's class_ref, caches it in an instance field, and
 * invokes it through JNIEnv. In the Java-to-managed direction, static Get...Handler methods lazily
 * build and cache delegates around the static n_ callbacks. Each callback resolves the managed
 * ITextProcessor behind the Java this pointer and forwards the call. The constructor validates the
 * handle and pins a global reference to the object's runtime class, and Dispose releases that
 * reference.
 */
using System;
using Android.Runtime;

#nullable enable

namespace DevExpress.Android.Editors.Util.Textstrategies {
	/// <summary>
	/// Binds this type to the Java interface name. DoNotGenerateAcw=true means no Java-side wrapper
	/// class is produced, so this type only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/utils/textstrategies/TextProcessor", DoNotGenerateAcw=true)]
	internal class ITextProcessorInvoker : Java.Lang.Object, ITextProcessor {
		/// <summary>
		/// One member table shared by every instance. java_class_ref takes the interface's class
		/// from it, and ThresholdType takes the managed peer type from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/utils/textstrategies/TextProcessor", typeof (ITextProcessorInvoker));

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
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and deleted in Dispose, and every GetMethodID lookup below resolves against
		/// it.
		/// </summary>
		nint class_ref;
		/// <summary>
		/// Class of the TextProcessor interface itself. Only Validate uses it, to check that a
		/// handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle. transfer says whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static new ITextProcessor? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITextProcessor> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor initializer, so a handle whose object does not
		/// implement the interface is rejected before the base class adopts it. The
		/// InvalidCastException names the object's actual Java class. On success the handle is
		/// returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.devexpress.editors.utils.textstrategies.TextProcessor"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference only when one is held, then zeroes the field. A
		/// second Dispose call therefore skips the delete instead of freeing the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first in the base initializer, so the body only runs for a handle that
		/// passed the type check.
		/// </summary>
		public ITextProcessorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so class_ref outlives this call, and the
			// local one is deleted so it does not accumulate.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback. It stays null until its handler
		/// method is first called and is then reused.
		/// </summary>
		static Delegate? cb_getCharacterCasing;
#pragma warning disable 0169
		/// <summary>
		/// Not called from inside this class. It supplies the delegate that connects the Java
		/// native method to n_GetCharacterCasing. JNINativeWrapper.CreateDelegate wraps the
		/// callback so managed exceptions are reported back to the Java side rather than crossing
		/// the boundary raw.
		/// </summary>
		static Delegate GetGetCharacterCasingHandler ()
		{
			if (cb_getCharacterCasing is null)
				cb_getCharacterCasing = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterCasing);
			return cb_getCharacterCasing;
		}

		/// <summary>
		/// DoNotTransfer is used because the JNI this pointer belongs to the Java caller. The
		/// casing object is returned as a fresh local reference that Java takes ownership of.
		/// </summary>
		static IntPtr n_GetCharacterCasing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CharacterCasing);
		}
#pragma warning restore 0169

		static Delegate? cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
#pragma warning disable 0169
		static Delegate GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler ()
		{
			if (cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ is null)
				cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_);
			return cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		}

		/// <summary>
		/// Resolves both the target wrapper and the incoming casing object without taking ownership
		/// of either Java reference.
		/// </summary>
		static void n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CharacterCasing = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance. Zero means not yet looked up, so each wrapper
		/// resolves a given method at most once in normal use.
		/// </summary>
		IntPtr id_getCharacterCasing;
		IntPtr id_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		/// <summary>
		/// The getter's CallObjectMethod returns a local reference. TransferLocalRef hands it to
		/// the resulting wrapper, which becomes responsible for releasing it.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.DXCharacterCasing CharacterCasing {
			get {
				if (id_getCharacterCasing == IntPtr.Zero)
					id_getCharacterCasing = JNIEnv.GetMethodID (class_ref, "getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (JNIEnv.CallObjectMethod (Handle, id_getCharacterCasing), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ == IntPtr.Zero)
					id_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ = JNIEnv.GetMethodID (class_ref, "setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V");
				// A single stack-allocated JValue holds the casing object's handle. The signature
				// "(Lcom/devexpress/editors/DXCharacterCasing;)V" tells JNI to read it as an
				// object argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_, __args);
			}
		}

		static Delegate? cb_getHasFocus;
#pragma warning disable 0169
		static Delegate GetGetHasFocusHandler ()
		{
			if (cb_getHasFocus is null)
				cb_getHasFocus = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasFocus);
			return cb_getHasFocus;
		}

		/// <summary>
		/// Java-to-managed entry for the focus getter. The bool is returned directly, with no
		/// reference handling needed.
		/// </summary>
		static bool n_GetHasFocus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.HasFocus;
		}
#pragma warning restore 0169

		static Delegate? cb_setHasFocus_Z;
#pragma warning disable 0169
		static Delegate GetSetHasFocus_ZHandler ()
		{
			if (cb_setHasFocus_Z is null)
				cb_setHasFocus_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasFocus_Z);
			return cb_setHasFocus_Z;
		}

		static void n_SetHasFocus_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.HasFocus = value;
		}
#pragma warning restore 0169

		IntPtr id_getHasFocus;
		IntPtr id_setHasFocus_Z;
		/// <summary>
		/// Reads and writes the Java focus flag through the "()Z" and "(Z)V" signatures, with the
		/// value copied into one JValue for the setter.
		/// </summary>
		public unsafe bool HasFocus {
			get {
				if (id_getHasFocus == IntPtr.Zero)
					id_getHasFocus = JNIEnv.GetMethodID (class_ref, "getHasFocus", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getHasFocus);
			}
			set {
				if (id_setHasFocus_Z == IntPtr.Zero)
					id_setHasFocus_Z = JNIEnv.GetMethodID (class_ref, "setHasFocus", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setHasFocus_Z, __args);
			}
		}

		static Delegate? cb_getHasPlaceholder;
#pragma warning disable 0169
		static Delegate GetGetHasPlaceholderHandler ()
		{
			if (cb_getHasPlaceholder is null)
				cb_getHasPlaceholder = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasPlaceholder);
			return cb_getHasPlaceholder;
		}

		static bool n_GetHasPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPlaceholder;
		}
#pragma warning restore 0169

		static Delegate? cb_setHasPlaceholder_Z;
#pragma warning disable 0169
		static Delegate GetSetHasPlaceholder_ZHandler ()
		{
			if (cb_setHasPlaceholder_Z is null)
				cb_setHasPlaceholder_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasPlaceholder_Z);
			return cb_setHasPlaceholder_Z;
		}

		/// <summary>
		/// Forwards the Java-side placeholder setter to the managed implementation's property.
		/// </summary>
		static void n_SetHasPlaceholder_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.HasPlaceholder = value;
		}
#pragma warning restore 0169

		IntPtr id_getHasPlaceholder;
		IntPtr id_setHasPlaceholder_Z;
		/// <summary>
		/// Same pattern as HasFocus: lazy method-ID lookup, then CallBooleanMethod for get and
		/// CallVoidMethod with one boolean JValue for set.
		/// </summary>
		public unsafe bool HasPlaceholder {
			get {
				if (id_getHasPlaceholder == IntPtr.Zero)
					id_getHasPlaceholder = JNIEnv.GetMethodID (class_ref, "getHasPlaceholder", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getHasPlaceholder);
			}
			set {
				if (id_setHasPlaceholder_Z == IntPtr.Zero)
					id_setHasPlaceholder_Z = JNIEnv.GetMethodID (class_ref, "setHasPlaceholder", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setHasPlaceholder_Z, __args);
			}
		}

		/// <summary>
		/// Only a getter callback exists for this flag, matching the read-only property below.
		/// </summary>
		static Delegate? cb_isViewUpdateRequired;
#pragma warning disable 0169
		static Delegate GetIsViewUpdateRequiredHandler ()
		{
			if (cb_isViewUpdateRequired is null)
				cb_isViewUpdateRequired = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsViewUpdateRequired);
			return cb_isViewUpdateRequired;
		}

		static bool n_IsViewUpdateRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsViewUpdateRequired;
		}
#pragma warning restore 0169

		IntPtr id_isViewUpdateRequired;
		/// <summary>
		/// Read-only. There is no setter ID or setter callback, so only isViewUpdateRequired with
		/// signature "()Z" is bound.
		/// </summary>
		public unsafe bool IsViewUpdateRequired {
			get {
				if (id_isViewUpdateRequired == IntPtr.Zero)
					id_isViewUpdateRequired = JNIEnv.GetMethodID (class_ref, "isViewUpdateRequired", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isViewUpdateRequired);
			}
		}

		static Delegate? cb_getSelectionEnd;
#pragma warning disable 0169
		static Delegate GetGetSelectionEndHandler ()
		{
			if (cb_getSelectionEnd is null)
				cb_getSelectionEnd = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectionEnd);
			return cb_getSelectionEnd;
		}

		static int n_GetSelectionEnd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectionEnd;
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectionEnd_I;
#pragma warning disable 0169
		static Delegate GetSetSelectionEnd_IHandler ()
		{
			if (cb_setSelectionEnd_I is null)
				cb_setSelectionEnd_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectionEnd_I);
			return cb_setSelectionEnd_I;
		}

		/// <summary>
		/// The int arrives as a JNI primitive, so it is forwarded as-is with no conversion or
		/// ownership concerns.
		/// </summary>
		static void n_SetSelectionEnd_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SelectionEnd = value;
		}
#pragma warning restore 0169

		IntPtr id_getSelectionEnd;
		IntPtr id_setSelectionEnd_I;
		/// <summary>
		/// Values pass through unchanged in both directions. The "()I" and "(I)V" signatures carry
		/// a 32-bit int, and the setter copies the value into one JValue.
		/// </summary>
		public unsafe int SelectionEnd {
			get {
				if (id_getSelectionEnd == IntPtr.Zero)
					id_getSelectionEnd = JNIEnv.GetMethodID (class_ref, "getSelectionEnd", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSelectionEnd);
			}
			set {
				if (id_setSelectionEnd_I == IntPtr.Zero)
					id_setSelectionEnd_I = JNIEnv.GetMethodID (class_ref, "setSelectionEnd", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSelectionEnd_I, __args);
			}
		}

		static Delegate? cb_getSelectionStart;
#pragma warning disable 0169
		static Delegate GetGetSelectionStartHandler ()
		{
			if (cb_getSelectionStart is null)
				cb_getSelectionStart = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectionStart);
			return cb_getSelectionStart;
		}

		static int n_GetSelectionStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectionStart;
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectionStart_I;
#pragma warning disable 0169
		static Delegate GetSetSelectionStart_IHandler ()
		{
			if (cb_setSelectionStart_I is null)
				cb_setSelectionStart_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectionStart_I);
			return cb_setSelectionStart_I;
		}

		/// <summary>
		/// Mirror of n_SetSelectionEnd_I for the start position.
		/// </summary>
		static void n_SetSelectionStart_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SelectionStart = value;
		}
#pragma warning restore 0169

		IntPtr id_getSelectionStart;
		IntPtr id_setSelectionStart_I;
		/// <summary>
		/// Read and written independently of SelectionEnd, with no ordering between the two
		/// enforced here. Setting start to 10 and end to 4 sends 10 and 4 to Java exactly as given.
		/// </summary>
		public unsafe int SelectionStart {
			get {
				if (id_getSelectionStart == IntPtr.Zero)
					id_getSelectionStart = JNIEnv.GetMethodID (class_ref, "getSelectionStart", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSelectionStart);
			}
			set {
				if (id_setSelectionStart_I == IntPtr.Zero)
					id_setSelectionStart_I = JNIEnv.GetMethodID (class_ref, "setSelectionStart", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSelectionStart_I, __args);
			}
		}

		static Delegate? cb_getShouldReplaceEditorText;
#pragma warning disable 0169
		static Delegate GetGetShouldReplaceEditorTextHandler ()
		{
			if (cb_getShouldReplaceEditorText is null)
				cb_getShouldReplaceEditorText = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldReplaceEditorText);
			return cb_getShouldReplaceEditorText;
		}

		/// <summary>
		/// Forwards the Java-side query to the managed implementation's ShouldReplaceEditorText
		/// property.
		/// </summary>
		static bool n_GetShouldReplaceEditorText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldReplaceEditorText;
		}
#pragma warning restore 0169

		static Delegate? cb_setShouldReplaceEditorText_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldReplaceEditorText_ZHandler ()
		{
			if (cb_setShouldReplaceEditorText_Z is null)
				cb_setShouldReplaceEditorText_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldReplaceEditorText_Z);
			return cb_setShouldReplaceEditorText_Z;
		}

		static void n_SetShouldReplaceEditorText_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ShouldReplaceEditorText = value;
		}
#pragma warning restore 0169

		IntPtr id_getShouldReplaceEditorText;
		IntPtr id_setShouldReplaceEditorText_Z;
		/// <summary>
		/// Boolean flag bound to getShouldReplaceEditorText and setShouldReplaceEditorText, using
		/// the same lazy-ID, single-argument pattern as the other boolean properties.
		/// </summary>
		public unsafe bool ShouldReplaceEditorText {
			get {
				if (id_getShouldReplaceEditorText == IntPtr.Zero)
					id_getShouldReplaceEditorText = JNIEnv.GetMethodID (class_ref, "getShouldReplaceEditorText", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getShouldReplaceEditorText);
			}
			set {
				if (id_setShouldReplaceEditorText_Z == IntPtr.Zero)
					id_setShouldReplaceEditorText_Z = JNIEnv.GetMethodID (class_ref, "setShouldReplaceEditorText", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setShouldReplaceEditorText_Z, __args);
			}
		}

		static Delegate? cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText is null)
				cb_getText = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		/// <summary>
		/// CharSequence.ToLocalJniHandle converts the managed ICharSequence into a local JNI
		/// reference, which is what Java expects as the callback's object return.
		/// </summary>
		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.TextFormatted);
		}
#pragma warning restore 0169

		IntPtr id_getText;
		/// <summary>
		/// Only a getter is bound, to Java getText. Unlike the other object getters, there is no
		/// null-forgiving operator, so a null Java result becomes null here.
		/// </summary>
		public unsafe global::Java.Lang.ICharSequence? TextFormatted {
			get {
				if (id_getText == IntPtr.Zero)
					id_getText = JNIEnv.GetMethodID (class_ref, "getText", "()Ljava/lang/CharSequence;");
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod (Handle, id_getText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_afterTextChanged_Landroid_text_Editable_;
#pragma warning disable 0169
		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ is null)
				cb_afterTextChanged_Landroid_text_Editable_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		/// <summary>
		/// The Editable argument is wrapped without taking ownership. The managed implementation's
		/// bool result is returned to Java unchanged.
		/// </summary>
		static bool n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var s = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_s, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AfterTextChanged (s);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_afterTextChanged_Landroid_text_Editable_;
		/// <summary>
		/// Passes the Editable wrapper straight into a JValue. No local reference is created here,
		/// so, unlike the CharSequence methods below, there is nothing to delete after the call.
		/// </summary>
		public unsafe bool AfterTextChanged (global::Android.Text.IEditable s)
		{
			if (id_afterTextChanged_Landroid_text_Editable_ == IntPtr.Zero)
				id_afterTextChanged_Landroid_text_Editable_ = JNIEnv.GetMethodID (class_ref, "afterTextChanged", "(Landroid/text/Editable;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (s);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_afterTextChanged_Landroid_text_Editable_, __args);
			return __ret;
		}

		static Delegate? cb_applyDisplayText_Landroid_text_Editable_;
#pragma warning disable 0169
		static Delegate GetApplyDisplayText_Landroid_text_Editable_Handler ()
		{
			if (cb_applyDisplayText_Landroid_text_Editable_ is null)
				cb_applyDisplayText_Landroid_text_Editable_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplyDisplayText_Landroid_text_Editable_);
			return cb_applyDisplayText_Landroid_text_Editable_;
		}

		/// <summary>
		/// Forwards the Java call to the managed ApplyDisplayText with the Editable wrapped without
		/// ownership transfer.
		/// </summary>
		static void n_ApplyDisplayText_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_target)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var target = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_target, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyDisplayText (target);
		}
#pragma warning restore 0169

		IntPtr id_applyDisplayText_Landroid_text_Editable_;
		/// <summary>
		/// Calls Java applyDisplayText with the target Editable. The method returns nothing, so any
		/// result shows up only as changes the Java side makes.
		/// </summary>
		public unsafe void ApplyDisplayText (global::Android.Text.IEditable target)
		{
			if (id_applyDisplayText_Landroid_text_Editable_ == IntPtr.Zero)
				id_applyDisplayText_Landroid_text_Editable_ = JNIEnv.GetMethodID (class_ref, "applyDisplayText", "(Landroid/text/Editable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (target);
			JNIEnv.CallVoidMethod (Handle, id_applyDisplayText_Landroid_text_Editable_, __args);
		}

		static Delegate? cb_beforeTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III is null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Argument order is start, count, after, matching the "(Ljava/lang/CharSequence;III)V"
		/// signature. This differs from OnTextChanged, which uses start, before, count.
		/// </summary>
		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int count, int after)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var s = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_s, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.BeforeTextChanged (s, start, count, after);
		}
#pragma warning restore 0169

		IntPtr id_beforeTextChanged_Ljava_lang_CharSequence_III;
		public unsafe void BeforeTextChanged (global::Java.Lang.ICharSequence s, int start, int count, int after)
		{
			if (id_beforeTextChanged_Ljava_lang_CharSequence_III == IntPtr.Zero)
				id_beforeTextChanged_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "beforeTextChanged", "(Ljava/lang/CharSequence;III)V");
			// The CharSequence is turned into a new local reference before the call and deleted
			// only after CallVoidMethod returns, because Java reads it during the call.
			IntPtr native_s = global::Android.Runtime.CharSequence.ToLocalJniHandle (s);
			// Four slots in signature order: 0 is the text, then 1 start, 2 count and 3 after.
			// Swapping two int slots would pass without error but send the wrong values.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_s);
			__args [1] = new JValue (start);
			__args [2] = new JValue (count);
			__args [3] = new JValue (after);
			JNIEnv.CallVoidMethod (Handle, id_beforeTextChanged_Ljava_lang_CharSequence_III, __args);
			JNIEnv.DeleteLocalRef (native_s);
		}

		static Delegate? cb_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
		static Delegate GetGetActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III is null)
				cb_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_L) n_GetActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III);
			return cb_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Both CharSequence arguments are wrapped without ownership. The ActualStartAndCount
		/// result is converted into a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_currentValue, IntPtr native_newValue, int start, int before, int count)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var currentValue = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_currentValue, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var newValue = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_newValue, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetActualStartAndCount (currentValue, newValue, start, before, count);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III;
		/// <summary>
		/// Builds five JNI arguments matching "(CharSequence;CharSequence;III)": 0 currentValue, 1
		/// newValue, 2 start, 3 before, 4 count. For example, start 3, before 0 and count 2 land in
		/// slots 2, 3 and 4 in that order, and since all three are ints a misordering would go
		/// undetected.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.Util.Textstrategies.DefaultTextProcessor.ActualStartAndCount GetActualStartAndCount (global::Java.Lang.ICharSequence currentValue, global::Java.Lang.ICharSequence newValue, int start, int before, int count)
		{
			if (id_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III == IntPtr.Zero)
				id_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "getActualStartAndCount", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;III)Lcom/devexpress/editors/utils/textstrategies/DefaultTextProcessor$ActualStartAndCount;");
			IntPtr native_currentValue = global::Android.Runtime.CharSequence.ToLocalJniHandle (currentValue);
			IntPtr native_newValue = global::Android.Runtime.CharSequence.ToLocalJniHandle (newValue);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_currentValue);
			__args [1] = new JValue (native_newValue);
			__args [2] = new JValue (start);
			__args [3] = new JValue (before);
			__args [4] = new JValue (count);
			// The result is wrapped with TransferLocalRef before the argument references are
			// freed. The null-forgiving operator assumes Java never returns null here.
			var __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DefaultTextProcessor.ActualStartAndCount> (JNIEnv.CallObjectMethod (Handle, id_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III, __args), JniHandleOwnership.TransferLocalRef)!;
			// Both converted arguments are deleted only after the call, and each conversion made
			// above has exactly one delete here.
			JNIEnv.DeleteLocalRef (native_currentValue);
			JNIEnv.DeleteLocalRef (native_newValue);
			return __ret;
		}

		static Delegate? cb_onTextChanged_Ljava_lang_CharSequence_III;
#pragma warning disable 0169
		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III is null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Java-to-managed entry. The ints arrive as start, before, count in the same order as the
		/// signature and are forwarded unchanged.
		/// </summary>
		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int before, int count)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var s = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_s, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnTextChanged (s, start, before, count);
		}
#pragma warning restore 0169

		IntPtr id_onTextChanged_Ljava_lang_CharSequence_III;
		/// <summary>
		/// Same lifetime pattern as BeforeTextChanged: convert the text to a local reference, call,
		/// then delete it. The int slots here are start, before, count.
		/// </summary>
		public unsafe void OnTextChanged (global::Java.Lang.ICharSequence s, int start, int before, int count)
		{
			if (id_onTextChanged_Ljava_lang_CharSequence_III == IntPtr.Zero)
				id_onTextChanged_Ljava_lang_CharSequence_III = JNIEnv.GetMethodID (class_ref, "onTextChanged", "(Ljava/lang/CharSequence;III)V");
			IntPtr native_s = global::Android.Runtime.CharSequence.ToLocalJniHandle (s);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_s);
			__args [1] = new JValue (start);
			__args [2] = new JValue (before);
			__args [3] = new JValue (count);
			JNIEnv.CallVoidMethod (Handle, id_onTextChanged_Ljava_lang_CharSequence_III, __args);
			JNIEnv.DeleteLocalRef (native_s);
		}

		static Delegate? cb_setText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setText_Ljava_lang_CharSequence_ is null)
				cb_setText_Ljava_lang_CharSequence_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetText_Ljava_lang_CharSequence_);
			return cb_setText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// The Java argument is wrapped with a null-forgiving operator before reaching the managed
		/// SetText, whose bool result goes back to Java.
		/// </summary>
		static bool n_SetText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<ITextProcessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetText (value);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_setText_Ljava_lang_CharSequence_;
		/// <summary>
		/// value is nullable here. It is converted to a local reference, passed as the single
		/// argument to Java setText, and deleted after the call, and Java's boolean result is
		/// returned unchanged.
		/// </summary>
		public unsafe bool SetText (global::Java.Lang.ICharSequence? value)
		{
			if (id_setText_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/CharSequence;)Z");
			IntPtr native_value = global::Android.Runtime.CharSequence.ToLocalJniHandle (value);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_value);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_setText_Ljava_lang_CharSequence_, __args);
			JNIEnv.DeleteLocalRef (native_value);
			return __ret;
		}

	}
}
