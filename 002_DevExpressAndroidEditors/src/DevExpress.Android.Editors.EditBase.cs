/*
 * Exposes a Java editor base view to C# so managed code can read and change its state, and so
 * managed subclasses can override the view's overridable Java methods. Calls from C# to Java all
 * go through the shared _members table, which finds Java fields and methods by name plus JNI
 * signature. Field properties read and write Java instance fields directly. Nonvirtual properties
 * call EditBase's own Java getter or setter. Virtual properties let the runtime choose how to
 * dispatch. Calls from Java to C# arrive at static n_ methods, which the runtime finds through the
 * handler name in each Register attribute. Each handler builds its delegate once and caches it in
 * a cb_ field. The constructors bind the managed object to its Java handle before Java
 * initialization finishes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']"
	[global::Android.Runtime.Register ("com/devexpress/editors/EditBase", DoNotGenerateAcw=true)]
	public abstract partial class EditBase : global::DevExpress.Android.Core.DXNativeView {
		static Delegate cb_getActualEditorInputType;
		static Delegate cb_getActualInternalEditorView;
		static Delegate cb_getActualPlaceholder;
		static Delegate cb_getActualPrefix;
		static Delegate cb_getActualSuffix;
		static Delegate cb_getCharacterCasing;
		static Delegate cb_setCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_;
		static Delegate cb_getDisplayText;
		static Delegate cb_getHasValue;
		static Delegate cb_getInternalEditor;
		static Delegate cb_isMultilineEdit;
		static Delegate cb_getLocale;
		static Delegate cb_getStyle;
		static Delegate cb_createLayout_Lcom_devexpress_editors_DXBorderMode_;
		static Delegate cb_createLayoutElementsFactory;
		static Delegate cb_finishInitialization_Landroid_util_AttributeSet_I;
		static Delegate cb_onBorderModeChanged;
		static Delegate cb_onBottomTextSizeChanged_IF;
		static Delegate cb_onBottomTextTypefaceChanged_Landroid_graphics_Typeface_;
		static Delegate cb_onContainsFocusChange;
		static Delegate cb_onCornerModeChanged;
		static Delegate cb_onCornerRadiusChanged;
		static Delegate cb_onDoubleTap;
		static Delegate cb_onEditorAction_I;
		static Delegate cb_onEditorInputTypeChange;
		static Delegate cb_onErrorColorChanged;
		static Delegate cb_onHelpTextColorChanged;
		static Delegate cb_onLayout_ZIIII;
		static Delegate cb_onLongPress;
		static Delegate cb_onMeasureCore_II;
		static Delegate cb_onPlaceholderColorChanged;
		static Delegate cb_onReadOnlyChanged;
		static Delegate cb_onSingleTapUp;
		static Delegate cb_onValueChanged;
		static Delegate cb_setChildrenEnabled_Z;
		static Delegate cb_setClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_;
		static Delegate cb_setInternalEditorEditable_Z;
		static Delegate cb_setupCommonStyleColors;
		static Delegate cb_setupCommonStyleSizes;
		static Delegate cb_updateAll;
		static Delegate cb_updateClearImageVisibility;
		static Delegate cb_updateDrawablesTintMode_arrayI;
		static Delegate cb_updateEditorTextSettings;
		static Delegate cb_updateStrategyText;
#pragma warning disable 0169
		WeakReference weak_implementor___SetOnEditActionListener;
#pragma warning restore 0169

		/// <summary>
		/// Field-backed property: it does not call a Java getter or setter but reads and writes the
		/// Java instance field named in the descriptor string. That string must match the Java
		/// field's name and type exactly, or the lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("clearImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton ClearImage {
			get {
				// The field value comes back as a local JNI reference. Passing TransferLocalRef
				// hands that reference to the wrapper lookup, which then owns it, so the caller
				// has nothing to release.
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("clearImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A managed null becomes a zero handle here, so assigning null clears the Java
				// field.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("clearImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (__v));
				} finally {
					// The Java field keeps its own reference once SetValue returns. The temporary
					// local reference is deleted in finally even if SetValue throws, so repeated
					// assignments do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Static field read: every access performs a fresh field lookup and wrapper resolution,
		/// with no caching on the managed side. Callers that use it in a loop can hold the result.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static global::DevExpress.Android.Editors.EditBase.CompanionStatic Companion {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/editors/EditBase$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same field-backed pattern as ClearImage, bound to the Java field endImage.
		/// </summary>
		[global::Android.Runtime.Register ("endImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton EndImage {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("endImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("endImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Same field-backed pattern, bound to errorImage. Replacing it swaps the Java field only,
		/// so any layout already holding the old button is not told about the change here.
		/// </summary>
		[global::Android.Runtime.Register ("errorImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton ErrorImage {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("errorImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("errorImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Field-backed TextView for the error text. Reading it gives whatever view the Java field
		/// currently references, or null if the Java side has not set one.
		/// </summary>
		[global::Android.Runtime.Register ("errorTextView")]
		public global::Android.Widget.TextView ErrorTextView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("errorTextView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("errorTextView.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Same field-backed pattern for the help text view.
		/// </summary>
		[global::Android.Runtime.Register ("helpTextView")]
		public global::Android.Widget.TextView HelpTextView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("helpTextView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("helpTextView.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Same field-backed pattern for the label text view.
		/// </summary>
		[global::Android.Runtime.Register ("labelTextView")]
		public global::Android.Widget.TextView LabelTextView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("labelTextView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("labelTextView.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Prefix and suffix views are separate fields from the ActualPrefix and ActualSuffix text.
		/// Those properties return the text, while these return the views.
		/// </summary>
		[global::Android.Runtime.Register ("prefixView")]
		public global::Android.Widget.TextView PrefixView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("prefixView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("prefixView.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Same field-backed pattern for the leading image button.
		/// </summary>
		[global::Android.Runtime.Register ("startImage")]
		public global::AndroidX.AppCompat.Widget.AppCompatImageButton StartImage {
			get {
				return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("startImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("startImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Same field-backed pattern for the suffix view.
		/// </summary>
		[global::Android.Runtime.Register ("suffixView")]
		public global::Android.Widget.TextView SuffixView {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("suffixView.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("suffixView.Landroid/widget/TextView;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Abstract pair: a concrete subclass must supply both accessors. The handler names in the
		/// Register attributes let Java's getCharacterCasing and setCharacterCasing calls reach
		/// that managed implementation.
		/// </summary>
		public abstract global::DevExpress.Android.Editors.DXCharacterCasing CharacterCasing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getCharacterCasing' and count(parameter)=0]"
			[Register ("getCharacterCasing", "()Lcom/devexpress/editors/DXCharacterCasing;", "GetGetCharacterCasingHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setCharacterCasing' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DXCharacterCasing']]"
			[Register ("setCharacterCasing", "(Lcom/devexpress/editors/DXCharacterCasing;)V", "GetSetCharacterCasing_Lcom_devexpress_editors_DXCharacterCasing_Handler")]
			set;
		}

		/// <summary>
		/// Only the CharSequence form is offered here. Callers wanting a string call ToString
		/// themselves, keeping null in mind.
		/// </summary>
		public abstract global::Java.Lang.ICharSequence DisplayTextFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getDisplayText' and count(parameter)=0]"
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "GetGetDisplayTextHandler")]
			get;
		}

		/// <summary>
		/// Protected and abstract: Java reaches the subclass's answer through
		/// GetGetHasValueHandler, so the result decides Java-side behaviour, not just managed
		/// behaviour.
		/// </summary>
		protected abstract bool HasValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getHasValue' and count(parameter)=0]"
			[Register ("getHasValue", "()Z", "GetGetHasValueHandler")]
			get;
		}

		/// <summary>
		/// The subclass supplies the text view that does the editing. ActualInternalEditorView
		/// below returns a plain View, which is read separately through its own Java getter.
		/// </summary>
		public abstract global::Android.Widget.TextView InternalEditor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getInternalEditor' and count(parameter)=0]"
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")]
			get;
		}

		/// <summary>
		/// Abstract getter only. The style object is supplied by the subclass, and Java reads it
		/// through the handler.
		/// </summary>
		public abstract global::DevExpress.Android.Editors.Style.TextEditStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "GetGetStyleHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setClearIconClickedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.OnClickHandledListener']]"
		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
		public abstract void SetClearIconClickedListener (global::DevExpress.Android.Editors.OnClickHandledListener value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='updateClearImageVisibility' and count(parameter)=0]"
		[Register ("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
		protected abstract void UpdateClearImageVisibility ();

		/// <summary>
		/// Raw JNI class handle for the Java class this wrapper binds. The new modifier hides the
		/// base class's class_ref, so code inside EditBase resolves to EditBase's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so field and method lookups made by base-class code
		/// resolve against EditBase's Java class rather than a parent's.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares the instance's type against ThresholdType and ThresholdClass. A
		/// managed subclass of EditBase is told apart from EditBase itself, which decides whether
		/// Java methods are called virtually or directly.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object that already exists, with no Java constructor call. The transfer
		/// value says whether this wrapper takes over the passed reference.
		/// </summary>
		protected EditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/constructor[@name='EditBase' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe EditBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was created first and the runtime is now
			// building its managed peer. Running the Java constructor again would create a second,
			// unrelated Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Arguments live on the stack only for this call. A null context or attrs is
				// passed as a zero handle rather than failing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// The Java object is allocated for the runtime type of this, not for EditBase. A
				// managed subclass therefore gets its own Java peer class, whose overrides call
				// back into C#.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor.
				// Overridable methods that the Java constructor calls can then find this managed
				// object; reversing the two steps would leave those callbacks without a peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Keeps the wrappers reachable until the native constructor has finished with
				// their raw handles, so collection cannot release the Java objects mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/constructor[@name='EditBase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe EditBase (global::Android.Content.Context context, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Lazily creates the delegate the runtime registers as the native body of
		/// getActualEditorInputType. Only the first call allocates; later calls return the cached
		/// cb_ value.
		/// </summary>
		static Delegate GetGetActualEditorInputTypeHandler ()
		{
			if (cb_getActualEditorInputType == null)
				cb_getActualEditorInputType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActualEditorInputType);
			return cb_getActualEditorInputType;
		}

		/// <summary>
		/// Entry point when Java calls getActualEditorInputType on an object with a managed peer.
		/// DoNotTransfer is used because the this reference belongs to the JNI call frame. Reading
		/// the virtual property means a managed override supplies the value Java sees.
		/// </summary>
		static int n_GetActualEditorInputType (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ActualEditorInputType;
		}

		/// <summary>
		/// InvokeVirtualInt32Method calls the Java method virtually when the instance is exactly
		/// this bound type. For a managed subclass it calls EditBase's Java body directly, so an
		/// override that reads base.ActualEditorInputType does not loop back through Java into
		/// itself.
		/// </summary>
		protected virtual unsafe int ActualEditorInputType {
			[Register ("getActualEditorInputType", "()I", "GetGetActualEditorInputTypeHandler")]
			get {
				const string __id = "getActualEditorInputType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for getActualInternalEditorView, built and cached the same way as the one above.
		/// </summary>
		static Delegate GetGetActualInternalEditorViewHandler ()
		{
			if (cb_getActualInternalEditorView == null)
				cb_getActualInternalEditorView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualInternalEditorView);
			return cb_getActualInternalEditorView;
		}

		/// <summary>
		/// The returned view is turned into a new local reference for Java. A null view becomes a
		/// zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetActualInternalEditorView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ActualInternalEditorView);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualInternalEditorView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View ActualInternalEditorView {
			// Virtual dispatch as in ActualEditorInputType. The returned local reference is handed
			// to the wrapper lookup, so nothing is left to release.
			[Register ("getActualInternalEditorView", "()Landroid/view/View;", "GetGetActualInternalEditorViewHandler")]
			get {
				const string __id = "getActualInternalEditorView.()Landroid/view/View;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetActualPlaceholderHandler ()
		{
			if (cb_getActualPlaceholder == null)
				cb_getActualPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualPlaceholder);
			return cb_getActualPlaceholder;
		}

		/// <summary>
		/// Converts the managed ICharSequence back into a Java CharSequence reference. A managed
		/// override returning null gives Java a null.
		/// </summary>
		static IntPtr n_GetActualPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return CharSequence.ToLocalJniHandle (__this.ActualPlaceholderFormatted);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualPlaceholder' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence ActualPlaceholderFormatted {
			// Reads the placeholder Java actually shows, as chosen by the Java getter or by a
			// managed override of this property.
			[Register ("getActualPlaceholder", "()Ljava/lang/CharSequence;", "GetGetActualPlaceholderHandler")]
			get {
				const string __id = "getActualPlaceholder.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Convenience string form. Null stays null; otherwise ToString flattens the sequence, so
		/// any styling spans are dropped. For example, a styled "Name" comes back as the plain
		/// string "Name". The formatted property is fetched again for the conversion, so each read
		/// makes two Java calls.
		/// </summary>
		public string ActualPlaceholder {
			get { return ActualPlaceholderFormatted == null ? null : ActualPlaceholderFormatted.ToString (); }
		}

		/// <summary>
		/// Handler for getActualPrefix, cached in cb_getActualPrefix after first use.
		/// </summary>
		static Delegate GetGetActualPrefixHandler ()
		{
			if (cb_getActualPrefix == null)
				cb_getActualPrefix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualPrefix);
			return cb_getActualPrefix;
		}

		/// <summary>
		/// Java-to-managed path for the prefix. The managed property result becomes a fresh local
		/// CharSequence reference.
		/// </summary>
		static IntPtr n_GetActualPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return CharSequence.ToLocalJniHandle (__this.ActualPrefixFormatted);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualPrefix' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence ActualPrefixFormatted {
			// Virtual getter with the same dispatch rule as ActualEditorInputType.
			[Register ("getActualPrefix", "()Ljava/lang/CharSequence;", "GetGetActualPrefixHandler")]
			get {
				const string __id = "getActualPrefix.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Plain-string form of the prefix: null when the Java result is null, otherwise its
		/// ToString.
		/// </summary>
		public string ActualPrefix {
			get { return ActualPrefixFormatted == null ? null : ActualPrefixFormatted.ToString (); }
		}

		/// <summary>
		/// Handler for getActualSuffix, cached in cb_getActualSuffix after first use.
		/// </summary>
		static Delegate GetGetActualSuffixHandler ()
		{
			if (cb_getActualSuffix == null)
				cb_getActualSuffix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActualSuffix);
			return cb_getActualSuffix;
		}

		/// <summary>
		/// Java-to-managed path for the suffix, mirroring the prefix handler.
		/// </summary>
		static IntPtr n_GetActualSuffix (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Editors.EditBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.EditBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return CharSequence.ToLocalJniHandle (__this.ActualSuffixFormatted);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getActualSuffix' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.ICharSequence ActualSuffixFormatted {
			// Virtual getter with the same dispatch rule as ActualEditorInputType.
			[Register ("getActualSuffix", "()Ljava/lang/CharSequence;", "GetGetActualSuffixHandler")]
			get {
				const string __id = "getActualSuffix.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Plain-string form of the suffix, with the same null rule and double fetch as
		/// ActualPlaceholder.
		/// </summary>
		public string ActualSuffix {
			get { return ActualSuffixFormatted == null ? null : ActualSuffixFormatted.ToString (); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAffixColor' and count(parameter)=0]"
		public unsafe int AffixColor {
			[Register ("getAffixColor", "()I", "")]
			get {
				const string __id = "getAffixColor.()I";
				try {
					// InvokeNonvirtual always runs EditBase's own Java getAffixColor, even when
					// the object is a Java subclass overriding it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setAffixColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAffixColor", "(I)V", "")]
			set {
				// The setter also calls EditBase's Java implementation directly; any follow-up
				// work, such as redrawing, is up to that Java method.
				const string __id = "setAffixColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAffixIndent' and count(parameter)=0]"
		public unsafe int AffixIndent {
			// Nonvirtual int pair like AffixColor; the value is passed to Java as given, with no
			// range check here.
			[Register ("getAffixIndent", "()I", "")]
			get {
				const string __id = "getAffixIndent.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setAffixIndent' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAffixIndent", "(I)V", "")]
			set {
				const string __id = "setAffixIndent.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAffixTextSize' and count(parameter)=0]"
		public unsafe float AffixTextSize {
			// Nonvirtual float pair. The value crosses JNI as a Java float with no unit conversion
			// on this side.
			[Register ("getAffixTextSize", "()F", "")]
			get {
				const string __id = "getAffixTextSize.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setAffixTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setAffixTextSize", "(F)V", "")]
			set {
				const string __id = "setAffixTextSize.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAffixTypeface' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Typeface AffixTypeface {
			// Typeface pair. The getter's local reference is adopted by the wrapper lookup, so a
			// Java null comes back as null.
			[Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getAffixTypeface.()Landroid/graphics/Typeface;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setAffixTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
			[Register ("setAffixTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setAffixTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null typeface is sent as a zero handle, letting the Java setter decide
					// what null means.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the typeface wrapper alive until Java has finished with its raw
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getAllowAnimations' and count(parameter)=0]"
		public unsafe bool AllowAnimations {
			// Nonvirtual boolean pair, marshalled as a JNI boolean in both directions.
			[Register ("getAllowAnimations", "()Z", "")]
			get {
				const string __id = "getAllowAnimations.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setAllowAnimations' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAllowAnimations", "(Z)V", "")]
			set {
				const string __id = "setAllowAnimations.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBorderColor' and count(parameter)=0]"
		public unsafe int BorderColor {
			// Nonvirtual int pair with the same pass-through behaviour as AffixColor.
			[Register ("getBorderColor", "()I", "")]
			get {
				const string __id = "getBorderColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBorderColor", "(I)V", "")]
			set {
				const string __id = "setBorderColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='getBorderMode' and count(parameter)=0]"
		public unsafe global::DevExpress.Android.Editors.DXBorderMode BorderMode {
			// The border mode is a Java object, not a C# enum, so the getter returns a wrapper
			// found or made for the Java instance.
			[Register ("getBorderMode", "()Lcom/devexpress/editors/DXBorderMode;", "")]
			get {
				const string __id = "getBorderMode.()Lcom/devexpress/editors/DXBorderMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned reference to the wrapper lookup, which
					// then releases it, so repeated reads do not leak local references.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Editors.DXBorderMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='EditBase']/method[@name='setBorderMode' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.DXBorderMode']]"
			[Register ("setBorderMode", "(Lcom/devexpress/editors/DXBorderMode;)V", "")]
			set {
				const string __id = "setBorderMode.(Lcom/devexpress/editors/DXBorderMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed to Java as a zero handle. What a null mode does is decided by
					// the Java setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the mode wrapper reachable until the Java call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
