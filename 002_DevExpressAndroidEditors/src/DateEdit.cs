/*
 * Binds the Java DateEdit date editor to a managed class whose properties and methods forward each
 * call over JNI, by name and signature, through one static member table. Members that override
 * base editor members are invoked virtually, and each has a registered static n_ callback so Java
 * calls can reach a managed subclass override; the rest are invoked non-virtually. Three listener
 * properties back .NET events. Adding a handler creates an implementor when needed, installs it as
 * the Java listener and keeps it through a weak reference. Removing the last handler sets the
 * listener back to null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DateEdit", DoNotGenerateAcw=true)]
	public partial class DateEdit : global::DevExpress.Android.Editors.EditBase {
				/// <summary>
				/// Reads the Java static field Companion on every access and wraps the returned
				/// local reference, whose ownership passes to the wrapper; nothing is cached on the
				/// managed side.
				/// </summary>
				[Register ("Companion")]
		public static global::DevExpress.Android.Editors.DateEdit.CompanionStatic Companion {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/DateEdit$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Binds the Java instance field dateImage directly, without going through a getter or
		/// setter method.
		/// </summary>
		[Register ("dateImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton DateImage {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("dateImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// SetValue needs a JNI reference, so value is turned into a new local reference.
				// That reference is deleted in finally whether or not the write succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dateImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Hides the base class_ref with this type's own Java class reference from _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Used when the runtime wraps an existing Java object; transfer says whether the wrapper
		/// takes over javaReference.
		/// </summary>
		protected DateEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DateEdit (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this managed instance, so
			// the constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance receives GetType(), so a managed subclass gets its own Java
				// class allocated. SetHandle adopts the new local reference before
				// FinishCreateInstance runs the Java constructor with the same arguments, so the
				// managed object is bound before that constructor runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls are over, so the handle stored in
				// __args cannot be released by collection in mid-call.
				GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DateEdit (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same sequence as the single-argument constructor; a null context or attrs goes
				// out as a zero handle, which Java reads as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DateEdit (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed to Java unchanged as the third constructor argument.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Only the two object arguments need KeepAlive; the int carries no handle.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Delegate for Java's getCharacterCasing, built once and then reused.
		/// </summary>
		static Delegate? cb_getCharacterCasing;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CharacterCasing getter; supplies the native
		/// function through which Java's getCharacterCasing reaches a managed override.
		/// </summary>
		static Delegate GetGetCharacterCasingHandler ()
		{
			if (cb_getCharacterCasing == null)
				cb_getCharacterCasing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterCasing);
			return cb_getCharacterCasing;
		}

		/// <summary>
		/// Resolves the managed DateEdit for Java's this without taking the borrowed reference. It
		/// then reads CharacterCasing, so a subclass override runs, and returns a new local
		/// reference as Java's result.
		/// </summary>
		static IntPtr n_GetCharacterCasing (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DateEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CharacterCasing);
		}
#pragma warning restore 0169

		static Delegate? cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
#pragma warning disable 0169
		static Delegate GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler ()
		{
			if (cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ == null)
				cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_);
			return cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		}

		/// <summary>
		/// Entry point for Java's setCharacterCasing. Both handles are borrowed; the value is
		/// wrapped, asserted non-null, and assigned through the managed setter.
		/// </summary>
		static void n_SetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Editors.DateEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.DXCharacterCasing value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.CharacterCasing = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base property; both accessors call Java virtually, so an override on
		/// either side is honored.
		/// </summary>
		public override unsafe global::DevExpress.Android.Editors.DXCharacterCasing CharacterCasing {
			[Register ("getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;", "GetGetCharacterCasingHandler")]
			get {
				const string __id = "getCharacterCasing.()Lcom/devexpress/editors/DXCharacterCasing;";
				try {
					// The Java getter takes no arguments, hence null. The returned local reference
					// goes to the wrapper with TransferLocalRef, and the result is asserted
					// non-null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXCharacterCasing> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[Register ("setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V", "GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler")]
			set {
				const string __id = "setCharacterCasing.(Lcom/devexpress/editors/DXCharacterCasing;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle; KeepAlive in finally holds value
					// until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Plain Java property for the date-changed listener. The DateChanged, MaxDateChanged and
		/// MinDateChanged events install and clear their implementor through this setter, so
		/// assigning it directly changes the listener those events rely on.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.DateEdit.IDateChangedListener DateChangedListener {
			[Register ("getDateChangedListener", "()Lcom/devexpress/editors/DateEdit$DateChangedListener;", "")]
			get {
				const string __id = "getDateChangedListener.()Lcom/devexpress/editors/DateEdit$DateChangedListener;";
				try {
					// A non-virtual call. The empty connector in Register means this accessor has
					// no Java-to-managed override path.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[Register ("setDateChangedListener", "(Lcom/devexpress/editors/DateEdit$DateChangedListener;)V", "")]
			set {
				const string __id = "setDateChangedListener.(Lcom/devexpress/editors/DateEdit$DateChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Drawable for the date icon, read and written through non-virtual Java calls; the getter
		/// asserts non-null.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable DateIcon {
			[Register ("getDateIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getDateIcon.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[Register ("setDateIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDateIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The int goes to and from Java unchanged; no conversion or range check happens here.
		/// </summary>
		public unsafe int DateIconColor {
			[Register ("getDateIconColor", "()I", "")]
			get {
				const string __id = "getDateIconColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDateIconColor", "(I)V", "")]
			set {
				const string __id = "setDateIconColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The boolean maps onto Java's isDateIconVisible/setDateIconVisible pair.
		/// </summary>
		public unsafe bool DateIconVisible {
			[Register ("isDateIconVisible", "()Z", "")]
			get {
				const string __id = "isDateIconVisible.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDateIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDateIconVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java listener behind the Dismiss and Show events. Those events set it to their
		/// implementor, and clear it to null once that implementor reports itself empty.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.IDateEditPickerListener DatePickerListener {
			[Register ("getDatePickerListener", "()Lcom/devexpress/editors/DateEditPickerListener;", "")]
			get {
				const string __id = "getDatePickerListener.()Lcom/devexpress/editors/DateEditPickerListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDateEditPickerListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[Register ("setDatePickerListener", "(Lcom/devexpress/editors/DateEditPickerListener;)V", "")]
			set {
				const string __id = "setDatePickerListener.(Lcom/devexpress/editors/DateEditPickerListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Java listener behind DialogStateChange, set and cleared by that event's add and remove.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.IDialogStateChangedListener DialogStateChangeListener {
			[Register ("getDialogStateChangeListener", "()Lcom/devexpress/editors/DialogStateChangedListener;", "")]
			get {
				const string __id = "getDialogStateChangeListener.()Lcom/devexpress/editors/DialogStateChangedListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDialogStateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[Register ("setDialogStateChangeListener", "(Lcom/devexpress/editors/DialogStateChangedListener;)V", "")]
			set {
				const string __id = "setDialogStateChangeListener.(Lcom/devexpress/editors/DialogStateChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Resource id passed through as a plain int.
		/// </summary>
		public unsafe int DialogThemeResId {
			[Register ("getDialogThemeResId", "()I", "")]
			get {
				const string __id = "getDialogThemeResId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDialogThemeResId", "(I)V", "")]
			set {
				const string __id = "setDialogThemeResId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Passed through as an int in both directions, with no checks.
		/// </summary>
		public unsafe int DisabledDateIconColor {
			[Register ("getDisabledDateIconColor", "()I", "")]
			get {
				const string __id = "getDisabledDateIconColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDisabledDateIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDateIconColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only override bound to getDisplayText. Unlike most object getters here, it keeps
		/// the nullable result instead of asserting non-null.
		/// </summary>
		public override unsafe global::Java.Lang.ICharSequence? DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java formatter object behind the displayed date; a null assignment reaches Java as a
		/// zero handle.
		/// </summary>
		public unsafe global::DevExpress.Android.Editors.IDateFormatter Formatter {
			[Register ("getFormatter", "()Lcom/devexpress/editors/DateFormatter;", "")]
			get {
				const string __id = "getFormatter.()Lcom/devexpress/editors/DateFormatter;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.IDateFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[Register ("setFormatter", "(Lcom/devexpress/editors/DateFormatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/DateFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Nullable in both directions: the getter yields null for a zero handle, and the setter
		/// sends a zero handle for null.
		/// </summary>
		public unsafe global::AndroidX.Fragment.App.FragmentManager? FragmentManager {
			[Register ("getFragmentManager", "()Landroidx/fragment/app/FragmentManager;", "")]
			get {
				const string __id = "getFragmentManager.()Landroidx/fragment/app/FragmentManager;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFragmentManager", "(Landroidx/fragment/app/FragmentManager;)V", "")]
			set {
				const string __id = "setFragmentManager.(Landroidx/fragment/app/FragmentManager;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getHasValue;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache and entry point for getHasValue, so Java reads a managed override of
		/// HasValue.
		/// </summary>
		static Delegate GetGetHasValueHandler ()
		{
			if (cb_getHasValue == null)
				cb_getHasValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHasValue);
			return cb_getHasValue;
		}

		static bool n_GetHasValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DateEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasValue;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected override with only a getter. It calls Java virtually, so the Java object's own
		/// implementation supplies the answer.
		/// </summary>
		protected override unsafe bool HasValue {
			[Register ("getHasValue", "()Z", "GetGetHasValueHandler")]
			get {
				const string __id = "getHasValue.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getInternalEditor;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getInternalEditor.
		/// </summary>
		static Delegate GetGetInternalEditorHandler ()
		{
			if (cb_getInternalEditor == null)
				cb_getInternalEditor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalEditor);
			return cb_getInternalEditor;
		}

		/// <summary>
		/// Entry point for Java's getInternalEditor. It reads the managed property, letting an
		/// override supply the view, and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetInternalEditor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DateEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InternalEditor);
		}
#pragma warning restore 0169

		/// <summary>
		/// The text view the editor uses internally, fetched virtually from Java and asserted
		/// non-null.
		/// </summary>
		public override unsafe global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getStyle;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for getStyle; its n_ method forwards Java's call to the managed Style
		/// getter.
		/// </summary>
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DateEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// Narrows the base Style to DateEditStyle; the wrapper is built directly as that type from
		/// the returned handle.
		/// </summary>
		public override unsafe global::DevExpress.Android.Editors.Style.DateEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/DateEditStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/DateEditStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.Style.DateEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Non-virtual call to Java's clearCurrentDate with no arguments.
		/// </summary>
		[Register ("clearCurrentDate", "()V", "")]
		public unsafe void ClearCurrentDate ()
		{
			const string __id = "clearCurrentDate.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Asks Java to hide the date dialog; ShowDateDialog is the counterpart.
		/// </summary>
		[Register ("hideDateDialog", "()V", "")]
		public unsafe void HideDateDialog ()
		{
			const string __id = "hideDateDialog.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Returns the Java boolean unchanged; its meaning comes from the Java method.
		/// </summary>
		[Register ("refreshDisplayDate", "()Z", "")]
		public unsafe bool RefreshDisplayDate ()
		{
			const string __id = "refreshDisplayDate.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for setClearIconClickedListener, used when Java calls that method on a
		/// managed subclass.
		/// </summary>
		static Delegate GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler ()
		{
			if (cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ == null)
				cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_);
			return cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		}

		/// <summary>
		/// Wraps the borrowed listener handle, asserts it non-null and calls the managed method, so
		/// an override receives it.
		/// </summary>
		static void n_SetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Editors.DateEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Editors.OnClickHandledListener value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.OnClickHandledListener> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.SetClearIconClickedListener (value);
		}
#pragma warning restore 0169

		/// <summary>
		/// A virtual call that accepts null; KeepAlive keeps value's handle valid through the call.
		/// </summary>
		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
		public override unsafe void SetClearIconClickedListener (global::DevExpress.Android.Editors.OnClickHandledListener? value)
		{
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Sends year, month and dayOfMonth to Java in that order. No range or validity check
		/// happens here, and the month numbering is whatever the Java method expects.
		/// </summary>
		[Register ("setCurrentDate", "(III)V", "")]
		public unsafe void SetCurrentDate (int year, int month, int dayOfMonth)
		{
			const string __id = "setCurrentDate.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Non-virtual, unlike SetClearIconClickedListener, so it has no Java-to-managed override
		/// path.
		/// </summary>
		[Register ("setDateIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetDateIconClickedListener (global::DevExpress.Android.Editors.OnClickHandledListener? value)
		{
			const string __id = "setDateIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same three-int layout as SetCurrentDate, sent to setMaxDate.
		/// </summary>
		[Register ("setMaxDate", "(III)V", "")]
		public unsafe void SetMaxDate (int year, int month, int dayOfMonth)
		{
			const string __id = "setMaxDate.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Lower-bound counterpart of SetMaxDate, with the same three-int layout.
		/// </summary>
		[Register ("setMinDate", "(III)V", "")]
		public unsafe void SetMinDate (int year, int month, int dayOfMonth)
		{
			const string __id = "setMinDate.(III)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (year);
				__args [1] = new JniArgumentValue (month);
				__args [2] = new JniArgumentValue (dayOfMonth);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Asks Java to show the date dialog; takes no arguments.
		/// </summary>
		[Register ("showDateDialog", "()V", "")]
		public unsafe void ShowDateDialog ()
		{
			const string __id = "showDateDialog.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_updateClearImageVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for updateClearImageVisibility.
		/// </summary>
		static Delegate GetUpdateClearImageVisibilityHandler ()
		{
			if (cb_updateClearImageVisibility == null)
				cb_updateClearImageVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateClearImageVisibility);
			return cb_updateClearImageVisibility;
		}

		/// <summary>
		/// Entry point for Java's updateClearImageVisibility. It finds the managed peer and calls
		/// the managed method, so a subclass override runs.
		/// </summary>
		static void n_UpdateClearImageVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.DateEdit __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DateEdit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateClearImageVisibility ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected override; the virtual Java call runs the Java implementation for this object.
		/// </summary>
		[Register ("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
		protected override unsafe void UpdateClearImageVisibility ()
		{
			const string __id = "updateClearImageVisibility.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the one implementor shared by DateChanged, MaxDateChanged and
		/// MinDateChanged. Because it is weak, this field alone does not keep the implementor
		/// alive.
		/// </summary>
		WeakReference? weak_implementor___SetDateChangedListener;

		/// <summary>
		/// Adding reuses the live implementor if there is one. Otherwise it creates one with this
		/// as sender and installs it through DateChangedListener, then appends value to
		/// OnDateChangedHandler. For example, subscribing to DateChanged and then MinDateChanged
		/// creates one implementor and sets the Java listener once.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Android.Editors.DateEdit.DateChangedEventArgs> DateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor> (
						ref weak_implementor___SetDateChangedListener,
						__CreateIDateChangedListenerImplementor,
						__v => DateChangedListener = __v,
						h => h.OnDateChangedHandler += value);
			}
			// Removes value. Then, when __IsEmpty reports all three handler fields empty, it sets
			// DateChangedListener to null. Removing the last DateChanged handler while a
			// MaxDateChanged handler remains keeps the listener attached.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor> (
						ref weak_implementor___SetDateChangedListener,
						global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty,
						__v => DateChangedListener = null!,
						h => h.OnDateChangedHandler -= value);
			}
		}
		
		/// <summary>
		/// Shares the same weak field and implementor as DateChanged, touching only
		/// OnMaxDateChangedHandler.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Android.Editors.DateEdit.MaxDateChangedEventArgs> MaxDateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor> (
						ref weak_implementor___SetDateChangedListener,
						__CreateIDateChangedListenerImplementor,
						__v => DateChangedListener = __v,
						h => h.OnMaxDateChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor> (
						ref weak_implementor___SetDateChangedListener,
						global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty,
						__v => DateChangedListener = null!,
						h => h.OnMaxDateChangedHandler -= value);
			}
		}
		
		/// <summary>
		/// Third event on the shared implementor, using OnMinDateChangedHandler.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Android.Editors.DateEdit.MinDateChangedEventArgs> MinDateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor> (
						ref weak_implementor___SetDateChangedListener,
						__CreateIDateChangedListenerImplementor,
						__v => DateChangedListener = __v,
						h => h.OnMinDateChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor> (
						ref weak_implementor___SetDateChangedListener,
						global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty,
						__v => DateChangedListener = null!,
						h => h.OnMinDateChangedHandler -= value);
			}
		}
		
		/// <summary>
		/// Factory passed to AddEventHandler; makes this editor the sender for the implementor's
		/// events.
		/// </summary>
		global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor __CreateIDateChangedListenerImplementor () => new global::DevExpress.Android.Editors.DateEdit.IDateChangedListenerImplementor (this);

		/// <summary>
		/// Weak reference to the implementor shared by Dismiss and Show.
		/// </summary>
		WeakReference? weak_implementor___SetDatePickerListener;

		/// <summary>
		/// A plain EventHandler with no event data. Adding installs the picker implementor through
		/// DatePickerListener, and removing clears it once that implementor's __IsEmpty holds.
		/// </summary>
		public event global::System.EventHandler Dismiss {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.IDateEditPickerListener, global::DevExpress.Android.Editors.IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDatePickerListener,
						__CreateIDateEditPickerListenerImplementor,
						__v => DatePickerListener = __v,
						h => h.DismissHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.IDateEditPickerListener, global::DevExpress.Android.Editors.IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDatePickerListener,
						global::DevExpress.Android.Editors.IDateEditPickerListenerImplementor.__IsEmpty,
						__v => DatePickerListener = null!,
						h => h.DismissHandler -= value);
			}
		}
		
		/// <summary>
		/// Shares Dismiss's implementor and weak field, using its ShowHandler field.
		/// </summary>
		public event global::System.EventHandler Show {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.IDateEditPickerListener, global::DevExpress.Android.Editors.IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDatePickerListener,
						__CreateIDateEditPickerListenerImplementor,
						__v => DatePickerListener = __v,
						h => h.ShowHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.IDateEditPickerListener, global::DevExpress.Android.Editors.IDateEditPickerListenerImplementor> (
						ref weak_implementor___SetDatePickerListener,
						global::DevExpress.Android.Editors.IDateEditPickerListenerImplementor.__IsEmpty,
						__v => DatePickerListener = null!,
						h => h.ShowHandler -= value);
			}
		}
		
		/// <summary>
		/// Builds the picker implementor with this as its constructor argument.
		/// </summary>
		global::DevExpress.Android.Editors.IDateEditPickerListenerImplementor __CreateIDateEditPickerListenerImplementor () => new global::DevExpress.Android.Editors.IDateEditPickerListenerImplementor (this);
		
		/// <summary>
		/// Weak reference to the implementor for DialogStateChange.
		/// </summary>
		WeakReference? weak_implementor___SetDialogStateChangeListener;
		
		/// <summary>
		/// Single event on its own implementor, adding to and removing from that implementor's
		/// Handler field. Emptiness is judged by that implementor's __IsEmpty.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Android.Editors.DialogStateChangedEventArgs> DialogStateChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Editors.IDialogStateChangedListener, global::DevExpress.Android.Editors.IDialogStateChangedListenerImplementor> (
						ref weak_implementor___SetDialogStateChangeListener,
						__CreateIDialogStateChangedListenerImplementor,
						__v => DialogStateChangeListener = __v,
						h => h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Editors.IDialogStateChangedListener, global::DevExpress.Android.Editors.IDialogStateChangedListenerImplementor> (
						ref weak_implementor___SetDialogStateChangeListener,
						global::DevExpress.Android.Editors.IDialogStateChangedListenerImplementor.__IsEmpty,
						__v => DialogStateChangeListener = null!,
						h => h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Factory for the dialog-state implementor, constructed with this.
		/// </summary>
		global::DevExpress.Android.Editors.IDialogStateChangedListenerImplementor __CreateIDialogStateChangedListenerImplementor () => new global::DevExpress.Android.Editors.IDialogStateChangedListenerImplementor (this);
		
		/// <summary>
		/// Member table for the Java DateEdit class; every field and method access above resolves
		/// its name.signature strings through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/DateEdit", typeof (global::DevExpress.Android.Editors.DateEdit));
	}
}
