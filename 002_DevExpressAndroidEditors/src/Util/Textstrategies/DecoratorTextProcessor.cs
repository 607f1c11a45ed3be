/*
 * Exposes a Java text-processor class to .NET as an abstract peer that also implements
 * ITextProcessor. Calls go both ways. Managed calls to a member go through
 * _members.InstanceMethods to the Java method, keyed by its name and JNI signature. When Java
 * invokes an overridable method, the runtime asks for the handler that the member's Register
 * attribute names; that handler lazily builds a delegate over a static n_ method. The n_ method
 * finds the managed peer from the native handle and calls the virtual member. The static delegate
 * caches and _members are shared by all instances, and each call needs the Java object that a
 * constructor attaches.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace DevExpress.Android.Editors.Util.Textstrategies {

	/// <summary>
	/// <para>Represents the decorator class for the <b>TextProcessor</b>. Serves as a base class for text processing strategies.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/utils/textstrategies/DecoratorTextProcessor", DoNotGenerateAcw=true)]
	public abstract class DecoratorTextProcessor : global::Java.Lang.Object, global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor {

		/// <summary>
		/// Each cache stays null until its handler getter first runs, then holds one delegate that
		/// is reused for every later request. The static reference also keeps the delegate
		/// reachable for as long as native code may call it.
		/// </summary>
		static Delegate? cb_getCharacterCasing;
		static Delegate? cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		static Delegate? cb_getHasFocus;
		static Delegate? cb_setHasFocus_Z;
		static Delegate? cb_getHasPlaceholder;
		static Delegate? cb_setHasPlaceholder_Z;
		static Delegate? cb_isViewUpdateRequired;
		static Delegate? cb_getSelectionEnd;
		static Delegate? cb_setSelectionEnd_I;
		static Delegate? cb_getSelectionStart;
		static Delegate? cb_setSelectionStart_I;
		static Delegate? cb_getShouldReplaceEditorText;
		static Delegate? cb_setShouldReplaceEditorText_Z;
		static Delegate? cb_getText;
		static Delegate? cb_afterTextChanged_Landroid_text_Editable_;
		static Delegate? cb_applyDisplayText_Landroid_text_Editable_;
		static Delegate? cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		static Delegate? cb_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III;
		static Delegate? cb_onTextChanged_Ljava_lang_CharSequence_III;
		static Delegate? cb_setText_Ljava_lang_CharSequence_;

		/// <summary>
		/// Binds the Java class name to this managed type. class_ref, JniPeerMembers,
		/// ThresholdClass, ThresholdType and every member invocation below read from this one
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/utils/textstrategies/DecoratorTextProcessor", typeof (DecoratorTextProcessor));

		/// <summary>
		/// Gives the JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same peer-member table that the invocation helpers
		/// use, so both work from one Java class and one managed type.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the base type compares against when it decides how to dispatch a
		/// call. It is the same handle as class_ref.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class in _members. The base type uses it with
		/// ThresholdClass to tell this exact type apart from managed subclasses.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer says whether
		/// the new wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected DecoratorTextProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object around wrappee. The base call starts with a zero handle, and
		/// the body then creates the Java side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", "")]
		public unsafe DecoratorTextProcessor (global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor? wrappee)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base construction already attached a Java object to this peer, no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null wrappee is sent as a zero handle, which Java sees as null. A non-null
				// wrappee is cast to Java.Lang.Object, so an ITextProcessor that does not derive
				// from it fails here with InvalidCastException.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((wrappee == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrappee).Handle);
				// Passing GetType() lets a managed subclass get a Java object of the class
				// registered for that subclass, not only the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", GetType (), __args);
				// The local reference from the start step is handed to this peer before the Java
				// constructor runs. Then the Java constructor, through the finish step, already
				// finds the instance if it calls back into managed overrides.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/utils/textstrategies/TextProcessor;)V", this, __args);
			} finally {
				// Keeps wrappee alive until the JNI calls that used its handle are over, even if
				// nothing else references it.
				global::System.GC.KeepAlive (wrappee);
			}
		}

		/// <summary>
		/// Builds the getCharacterCasing callback delegate on first request and returns the cached
		/// one afterwards. The other Get...Handler methods below follow the same pattern, each with
		/// its own cache field and delegate shape.
		/// </summary>
		static Delegate GetGetCharacterCasingHandler ()
		{
			if (cb_getCharacterCasing == null)
				cb_getCharacterCasing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterCasing);
			return cb_getCharacterCasing;
		}

		/// <summary>
		/// Runs when Java calls getCharacterCasing on an object whose managed class overrides
		/// CharacterCasing. DoNotTransfer is used because Java still owns native__this, and the
		/// result goes back as a fresh local reference.
		/// </summary>
		static IntPtr n_GetCharacterCasing (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CharacterCasing);
		}

		static Delegate GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler ()
		{
			if (cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ == null)
				cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_);
			return cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		}

		/// <summary>
		/// Setter callback from Java. The incoming value is wrapped without taking ownership and
		/// may be null when Java passes null.
		/// </summary>
		static void n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.DXCharacterCasing? value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.CharacterCasing = value;
		}

		/// <summary>
		/// A managed override of this property also handles Java-side calls, through the n_
		/// callbacks above. The base implementation forwards to the Java getter and setter.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Editors.DXCharacterCasing? CharacterCasing {
			[global::Android.Runtime.Register ("getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;", "GetGetCharacterCasingHandler")]
			get {
				try {
					// Calls the Java getter through the shared helper. The class checks in
					// ThresholdClass and ThresholdType let it run the Java implementation directly
					// for managed subclasses, so base.CharacterCasing inside an override does not
					// loop back into that override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCharacterCasing.()Lcom/devexpress/editors/DXCharacterCasing;", this, null);
					// TransferLocalRef lets the returned wrapper take over and release the local
					// reference that Java returned.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V", "GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null casing is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCharacterCasing.(Lcom/devexpress/editors/DXCharacterCasing;)V", this, __args);
				} finally {
					// Keeps value alive until Java has finished with its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetHasFocusHandler ()
		{
			if (cb_getHasFocus == null)
				cb_getHasFocus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasFocus);
			return cb_getHasFocus;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so only the peer lookup is needed before the managed
		/// property is read.
		/// </summary>
		static bool n_GetHasFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasFocus;
		}

		static Delegate GetSetHasFocus_ZHandler ()
		{
			if (cb_setHasFocus_Z == null)
				cb_setHasFocus_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasFocus_Z);
			return cb_setHasFocus_Z;
		}

		static void n_SetHasFocus_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasFocus = value;
		}

		/// <summary>
		/// Focus flag read from and written to the Java object. Because bool needs no reference
		/// handling, the finally blocks here are empty.
		/// </summary>
		public virtual unsafe bool HasFocus {
			[global::Android.Runtime.Register ("getHasFocus", "()Z", "GetGetHasFocusHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getHasFocus.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setHasFocus", "(Z)V", "GetSetHasFocus_ZHandler")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHasFocus.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter-handler cache for hasPlaceholder; it follows the same pattern as the other
		/// handlers.
		/// </summary>
		static Delegate GetGetHasPlaceholderHandler ()
		{
			if (cb_getHasPlaceholder == null)
				cb_getHasPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasPlaceholder);
			return cb_getHasPlaceholder;
		}

		static bool n_GetHasPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPlaceholder;
		}

		static Delegate GetSetHasPlaceholder_ZHandler ()
		{
			if (cb_setHasPlaceholder_Z == null)
				cb_setHasPlaceholder_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHasPlaceholder_Z);
			return cb_setHasPlaceholder_Z;
		}

		static void n_SetHasPlaceholder_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasPlaceholder = value;
		}

		/// <summary>
		/// Placeholder flag forwarded to Java's getHasPlaceholder and setHasPlaceholder in both
		/// directions.
		/// </summary>
		public virtual unsafe bool HasPlaceholder {
			[global::Android.Runtime.Register ("getHasPlaceholder", "()Z", "GetGetHasPlaceholderHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getHasPlaceholder.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setHasPlaceholder", "(Z)V", "GetSetHasPlaceholder_ZHandler")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setHasPlaceholder.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Only a getter is registered for isViewUpdateRequired, so only this one callback exists
		/// for the property.
		/// </summary>
		static Delegate GetIsViewUpdateRequiredHandler ()
		{
			if (cb_isViewUpdateRequired == null)
				cb_isViewUpdateRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsViewUpdateRequired);
			return cb_isViewUpdateRequired;
		}

		static bool n_IsViewUpdateRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsViewUpdateRequired;
		}

		/// <summary>
		/// Read-only: it reports the Java object's isViewUpdateRequired result, or a managed
		/// override's result when Java asks.
		/// </summary>
		public virtual unsafe bool IsViewUpdateRequired {
			[global::Android.Runtime.Register ("isViewUpdateRequired", "()Z", "GetIsViewUpdateRequiredHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isViewUpdateRequired.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetSelectionEndHandler ()
		{
			if (cb_getSelectionEnd == null)
				cb_getSelectionEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectionEnd);
			return cb_getSelectionEnd;
		}

		/// <summary>
		/// Java's int arrives as a C# int, so the value returns without conversion.
		/// </summary>
		static int n_GetSelectionEnd (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectionEnd;
		}

		static Delegate GetSetSelectionEnd_IHandler ()
		{
			if (cb_setSelectionEnd_I == null)
				cb_setSelectionEnd_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectionEnd_I);
			return cb_setSelectionEnd_I;
		}

		static void n_SetSelectionEnd_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectionEnd = value;
		}

		/// <summary>
		/// Selection end as Java reports it. The setter passes any int straight to Java; no range
		/// check is made on the managed side.
		/// </summary>
		public virtual unsafe int SelectionEnd {
			[global::Android.Runtime.Register ("getSelectionEnd", "()I", "GetGetSelectionEndHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectionEnd.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSelectionEnd", "(I)V", "GetSetSelectionEnd_IHandler")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectionEnd.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetSelectionStartHandler ()
		{
			if (cb_getSelectionStart == null)
				cb_getSelectionStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectionStart);
			return cb_getSelectionStart;
		}

		/// <summary>
		/// Callback for getSelectionStart, mirroring n_GetSelectionEnd.
		/// </summary>
		static int n_GetSelectionStart (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectionStart;
		}

		static Delegate GetSetSelectionStart_IHandler ()
		{
			if (cb_setSelectionStart_I == null)
				cb_setSelectionStart_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectionStart_I);
			return cb_setSelectionStart_I;
		}

		static void n_SetSelectionStart_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectionStart = value;
		}

		/// <summary>
		/// Selection start forwarded to Java as is, like SelectionEnd; no check keeps it at or
		/// below SelectionEnd here.
		/// </summary>
		public virtual unsafe int SelectionStart {
			[global::Android.Runtime.Register ("getSelectionStart", "()I", "GetGetSelectionStartHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectionStart.()I", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSelectionStart", "(I)V", "GetSetSelectionStart_IHandler")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectionStart.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for getShouldReplaceEditorText, built on first use.
		/// </summary>
		static Delegate GetGetShouldReplaceEditorTextHandler ()
		{
			if (cb_getShouldReplaceEditorText == null)
				cb_getShouldReplaceEditorText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldReplaceEditorText);
			return cb_getShouldReplaceEditorText;
		}

		static bool n_GetShouldReplaceEditorText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldReplaceEditorText;
		}

		static Delegate GetSetShouldReplaceEditorText_ZHandler ()
		{
			if (cb_setShouldReplaceEditorText_Z == null)
				cb_setShouldReplaceEditorText_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldReplaceEditorText_Z);
			return cb_setShouldReplaceEditorText_Z;
		}

		static void n_SetShouldReplaceEditorText_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShouldReplaceEditorText = value;
		}

		/// <summary>
		/// Flag forwarded to getShouldReplaceEditorText and setShouldReplaceEditorText on the Java
		/// object.
		/// </summary>
		public virtual unsafe bool ShouldReplaceEditorText {
			[global::Android.Runtime.Register ("getShouldReplaceEditorText", "()Z", "GetGetShouldReplaceEditorTextHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getShouldReplaceEditorText.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setShouldReplaceEditorText", "(Z)V", "GetSetShouldReplaceEditorText_ZHandler")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setShouldReplaceEditorText.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java's getText maps to the managed TextFormatted, not to Text, because the Java method
		/// returns a CharSequence.
		/// </summary>
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed char sequence into a new local reference that Java receives as the
			// return value.
			return CharSequence.ToLocalJniHandle (__this.TextFormatted);
		}

		/// <summary>
		/// Java's getText exposed as ICharSequence. The returned local reference is owned by the
		/// wrapper this getter builds.
		/// </summary>
		public virtual unsafe global::Java.Lang.ICharSequence? TextFormatted {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/CharSequence;", "GetGetTextHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// String form of TextFormatted. It yields null when Java returns null. It reads
		/// TextFormatted twice, once for the null test and once for ToString, and each read calls
		/// into Java.
		/// </summary>
		public string Text {
			get { return TextFormatted == null ? null : TextFormatted.ToString (); }
		}

		/// <summary>
		/// Returns, as an ITextProcessor, the object that Java's getWrappee reports. The call is
		/// non-virtual and the handler name is empty, so subclasses cannot override it from either
		/// side.
		/// </summary>
		protected unsafe global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor? Wrappee {
			[global::Android.Runtime.Register ("getWrappee", "()Lcom/devexpress/editors/utils/textstrategies/TextProcessor;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWrappee.()Lcom/devexpress/editors/utils/textstrategies/TextProcessor;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.ITextProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for afterTextChanged, whose Java method returns boolean.
		/// </summary>
		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AfterTextChanged_Landroid_text_Editable_);
			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		/// <summary>
		/// Callback from Java: the Editable is wrapped without taking ownership, and the managed
		/// AfterTextChanged result goes back as the Java boolean.
		/// </summary>
		static bool n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.IEditable? s = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_s, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AfterTextChanged (s);
			return __ret;
		}

		/// <summary>
		/// Forwards the edited text to Java's afterTextChanged and returns its boolean. A null s is
		/// sent as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("afterTextChanged", "(Landroid/text/Editable;)Z", "GetAfterTextChanged_Landroid_text_Editable_Handler")]
		public virtual unsafe bool AfterTextChanged (global::Android.Text.IEditable? s)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((s == null) ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("afterTextChanged.(Landroid/text/Editable;)Z", this, __args);
				return __rm;
			} finally {
				// Holds s until the call has used its handle.
				global::System.GC.KeepAlive (s);
			}
		}

		/// <summary>
		/// Handler cache for applyDisplayText.
		/// </summary>
		static Delegate GetApplyDisplayText_Landroid_text_Editable_Handler ()
		{
			if (cb_applyDisplayText_Landroid_text_Editable_ == null)
				cb_applyDisplayText_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplyDisplayText_Landroid_text_Editable_);
			return cb_applyDisplayText_Landroid_text_Editable_;
		}

		/// <summary>
		/// Callback from Java: target may be null, and it is passed to the managed override
		/// unchanged.
		/// </summary>
		static void n_ApplyDisplayText_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_target)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Text.IEditable? target = global::Java.Lang.Object.GetObject<global::Android.Text.IEditable> (native_target, JniHandleOwnership.DoNotTransfer);
			__this.ApplyDisplayText (target);
		}

		/// <summary>
		/// Forwards target to Java's applyDisplayText. Its handle is borrowed, so no local
		/// reference is deleted afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("applyDisplayText", "(Landroid/text/Editable;)V", "GetApplyDisplayText_Landroid_text_Editable_Handler")]
		public virtual unsafe void ApplyDisplayText (global::Android.Text.IEditable? target)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("applyDisplayText.(Landroid/text/Editable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (target);
			}
		}

		/// <summary>
		/// Handler cache for beforeTextChanged, whose signature takes one reference and three ints
		/// and returns void.
		/// </summary>
		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_BeforeTextChanged_Ljava_lang_CharSequence_III);
			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Callback from Java: the three ints pass through unchanged in the order start, count,
		/// after.
		/// </summary>
		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int count, int after)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? s = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.BeforeTextChanged (s, start, count, after);
		}

		/// <summary>
		/// The key names the method and its JNI signature. For example,
		/// (Ljava/lang/CharSequence;III)V reads as one CharSequence and three ints, returning void.
		/// </summary>
		[global::Android.Runtime.Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void BeforeTextChanged (global::Java.Lang.ICharSequence? s, int start, int count, int after)
		{
			// Unlike a Java.Lang.Object argument, a char sequence is converted into a new local
			// reference that this method owns. That is why the finally block deletes it.
			IntPtr native_s = CharSequence.ToLocalJniHandle (s);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (after);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("beforeTextChanged.(Ljava/lang/CharSequence;III)V", this, __args);
			} finally {
				// The local reference is deleted even when the Java call throws, so repeated edits
				// do not pile up references.
				JNIEnv.DeleteLocalRef (native_s);
				global::System.GC.KeepAlive (s);
			}
		}

		/// <summary>
		/// String convenience: s becomes a Java String that the using declaration disposes when the
		/// method returns. A null s stays null and reaches Java as null.
		/// </summary>
		public void BeforeTextChanged (string? s, int start, int count, int after)
		{
			using var native_s = s == null ? null : new global::Java.Lang.String (s);
			BeforeTextChanged ((global::Java.Lang.ICharSequence?) native_s, start, count, after);
		}

		/// <summary>
		/// Handler cache for getActualStartAndCount, whose callback returns an object reference.
		/// </summary>
		static Delegate GetGetActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III == null)
				cb_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIII_L) n_GetActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III);
			return cb_getActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Callback from Java: both char sequences are wrapped without ownership. The managed
		/// result goes back as a new local reference for Java to use.
		/// </summary>
		static IntPtr n_GetActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_currentValue, IntPtr native_newValue, int start, int before, int count)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? currentValue = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_currentValue, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence? newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_newValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetActualStartAndCount (currentValue, newValue, start, before, count));
			return __ret;
		}

		/// <summary>
		/// Asks Java for an ActualStartAndCount built from the old text, the new text and the
		/// start, before and count of the edit, and wraps the reference it returns.
		/// </summary>
		[global::Android.Runtime.Register ("getActualStartAndCount", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;III)Lcom/devexpress/editors/utils/textstrategies/DefaultTextProcessor$ActualStartAndCount;", "GetGetActualStartAndCount_Ljava_lang_CharSequence_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe global::DevExpress.Android.Editors.Util.Textstrategies.DefaultTextProcessor.ActualStartAndCount GetActualStartAndCount (global::Java.Lang.ICharSequence? currentValue, global::Java.Lang.ICharSequence? newValue, int start, int before, int count)
		{
			// Both texts are converted up front into owned local references; null gives a zero
			// handle.
			IntPtr native_currentValue = CharSequence.ToLocalJniHandle (currentValue);
			IntPtr native_newValue = CharSequence.ToLocalJniHandle (newValue);
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_currentValue);
				__args [1] = new JniArgumentValue (native_newValue);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (before);
				__args [4] = new JniArgumentValue (count);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActualStartAndCount.(Ljava/lang/CharSequence;Ljava/lang/CharSequence;III)Lcom/devexpress/editors/utils/textstrategies/DefaultTextProcessor$ActualStartAndCount;", this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DefaultTextProcessor.ActualStartAndCount> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are deleted and both inputs kept alive until here, whether
				// the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_currentValue);
				JNIEnv.DeleteLocalRef (native_newValue);
				global::System.GC.KeepAlive (currentValue);
				global::System.GC.KeepAlive (newValue);
			}
		}

		/// <summary>
		/// String convenience: each non-null string is wrapped as a Java String and disposed at
		/// method exit. The result is the same object the ICharSequence overload returns.
		/// </summary>
		public global::DevExpress.Android.Editors.Util.Textstrategies.DefaultTextProcessor.ActualStartAndCount GetActualStartAndCount (string? currentValue, string? newValue, int start, int before, int count)
		{
			using var native_currentValue = currentValue == null ? null : new global::Java.Lang.String (currentValue);
			using var native_newValue = newValue == null ? null : new global::Java.Lang.String (newValue);
			var __result = GetActualStartAndCount ((global::Java.Lang.ICharSequence?) native_currentValue, (global::Java.Lang.ICharSequence?) native_newValue, start, before, count);
			return __result;
		}

		/// <summary>
		/// Handler cache for onTextChanged, which has the same delegate shape as beforeTextChanged.
		/// </summary>
		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnTextChanged_Ljava_lang_CharSequence_III);
			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// Callback from Java: the ints arrive in the order start, before, count, unlike
		/// beforeTextChanged's start, count, after.
		/// </summary>
		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int before, int count)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? s = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (s, start, before, count);
		}

		/// <summary>
		/// Forwards the change to Java's onTextChanged, using the same owned-reference handling as
		/// BeforeTextChanged.
		/// </summary>
		[global::Android.Runtime.Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void OnTextChanged (global::Java.Lang.ICharSequence? s, int start, int before, int count)
		{
			IntPtr native_s = CharSequence.ToLocalJniHandle (s);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (before);
				__args [3] = new JniArgumentValue (count);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTextChanged.(Ljava/lang/CharSequence;III)V", this, __args);
			} finally {
				// Releases the converted char sequence whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_s);
				global::System.GC.KeepAlive (s);
			}
		}

		/// <summary>
		/// String convenience over the ICharSequence overload; a null s is passed through as null.
		/// </summary>
		public void OnTextChanged (string? s, int start, int before, int count)
		{
			using var native_s = s == null ? null : new global::Java.Lang.String (s);
			OnTextChanged ((global::Java.Lang.ICharSequence?) native_s, start, before, count);
		}

		/// <summary>
		/// Handler cache for setText, whose Java method returns boolean.
		/// </summary>
		static Delegate GetSetText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setText_Ljava_lang_CharSequence_ == null)
				cb_setText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetText_Ljava_lang_CharSequence_);
			return cb_setText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Callback from Java: value may be null, and the managed SetText result goes back as the
		/// Java boolean.
		/// </summary>
		static bool n_SetText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Util.Textstrategies.DecoratorTextProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? value = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetText (value);
			return __ret;
		}

		/// <summary>
		/// Sends the new text to Java's setText and returns the boolean that Java gives back.
		/// </summary>
		[global::Android.Runtime.Register ("setText", "(Ljava/lang/CharSequence;)Z", "GetSetText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe bool SetText (global::Java.Lang.ICharSequence? value)
		{
			// Converted into an owned local reference that is freed in the finally block below.
			IntPtr native_value = CharSequence.ToLocalJniHandle (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setText.(Ljava/lang/CharSequence;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// String convenience. For example, SetText("abc") wraps "abc" as a Java String, makes and
		/// later deletes a local reference for the call, then disposes the wrapper at method exit.
		/// </summary>
		public bool SetText (string? value)
		{
			using var native_value = value == null ? null : new global::Java.Lang.String (value);
			var __result = SetText ((global::Java.Lang.ICharSequence?) native_value);
			return __result;
		}

	}
}
