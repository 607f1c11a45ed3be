/*
 * Binds managed code to two Java grid appearance types over JNI, so .NET can read their text and
 * padding settings and Java can call managed implementations of the same getters. The invoker
 * wraps any Java object that implements the text-appearance interface. It checks the instance type
 * when it is built, keeps a global reference to that object's runtime class, and resolves each
 * getter's method ID on first read before calling it through JNIEnv. Every getter also has a
 * static n_ callback and a cached delegate, which Java reaches when a managed type provides the
 * value. The image-cell container class is a managed peer of a Java class. Its constructor creates
 * the Java object, and its Padding getter goes through the shared JniPeerMembers table, which also
 * routes Java calls of getPadding back to managed overrides.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace DevExpress.Android.Grid.Appearance {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/interface[@name='GridTextAppearance']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/GridTextAppearance", DoNotGenerateAcw=true)]
	internal class IGridTextAppearanceInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.IGridTextAppearance {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. Method IDs
		/// are looked up against it, so each implementing Java class resolves its own getters. This
		/// instance owns the reference and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class of the interface itself, taken from the static member table. Validate tests
		/// incoming handles against it, while class_ref differs per instance.
		/// </summary>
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
		/// Turns a raw JNI handle into the interface type. transfer decides whether the returned
		/// wrapper takes ownership of that reference.
		/// </summary>
		public static global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so an incompatible handle is rejected before the
		/// wrapper is initialised. For example, a handle to an unrelated Java object fails
		/// IsInstanceOf and throws InvalidCastException naming both classes. On success the handle
		/// is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.appearance.GridTextAppearance"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference has to be deleted explicitly, or the JVM keeps it alive.
			// Resetting it to zero stops a second Dispose from deleting it again. Cached method
			// IDs are not references and need no release.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGridTextAppearanceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that stops being valid once the current
			// native frame ends. It is therefore promoted to a global one, and the local is
			// deleted at once so the local reference table does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances. It is built on the first request and handed to the
		/// runtime as the native implementation of getAffixColor for managed implementers.
		/// </summary>
		static Delegate cb_getAffixColor;
#pragma warning disable 0169
		static Delegate GetGetAffixColorHandler ()
		{
			if (cb_getAffixColor == null)
				cb_getAffixColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAffixColor);
			return cb_getAffixColor;
		}

		/// <summary>
		/// Entry point called from Java with the JNI environment and the Java this reference.
		/// DoNotTransfer leaves ownership of that reference with the caller, and the managed
		/// AffixColor value goes back as a JNI int.
		/// </summary>
		static int n_GetAffixColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AffixColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance and zero until the first read. It was resolved on
		/// class_ref, so it stays usable while that global reference is held.
		/// </summary>
		IntPtr id_getAffixColor;
		public unsafe int AffixColor {
			get {
				if (id_getAffixColor == IntPtr.Zero)
					id_getAffixColor = JNIEnv.GetMethodID (class_ref, "getAffixColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAffixColor);
			}
		}

		static Delegate cb_getAffixIndent;
#pragma warning disable 0169
		static Delegate GetGetAffixIndentHandler ()
		{
			if (cb_getAffixIndent == null)
				cb_getAffixIndent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAffixIndent);
			return cb_getAffixIndent;
		}

		static int n_GetAffixIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AffixIndent;
		}
#pragma warning restore 0169

		IntPtr id_getAffixIndent;
		public unsafe int AffixIndent {
			get {
				if (id_getAffixIndent == IntPtr.Zero)
					id_getAffixIndent = JNIEnv.GetMethodID (class_ref, "getAffixIndent", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAffixIndent);
			}
		}

		static Delegate cb_getAffixIsStrikethrough;
#pragma warning disable 0169
		static Delegate GetGetAffixIsStrikethroughHandler ()
		{
			if (cb_getAffixIsStrikethrough == null)
				cb_getAffixIsStrikethrough = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAffixIsStrikethrough);
			return cb_getAffixIsStrikethrough;
		}

		/// <summary>
		/// The managed bool comes back to Java as a JNI boolean through the delegate's marshalling.
		/// </summary>
		static bool n_GetAffixIsStrikethrough (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AffixIsStrikethrough;
		}
#pragma warning restore 0169

		IntPtr id_getAffixIsStrikethrough;
		public unsafe bool AffixIsStrikethrough {
			get {
				// ()Z declares a boolean return, so CallBooleanMethod must be used here. An int or
				// object call would not match the Java method.
				if (id_getAffixIsStrikethrough == IntPtr.Zero)
					id_getAffixIsStrikethrough = JNIEnv.GetMethodID (class_ref, "getAffixIsStrikethrough", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getAffixIsStrikethrough);
			}
		}

		static Delegate cb_getAffixIsUnderlined;
#pragma warning disable 0169
		static Delegate GetGetAffixIsUnderlinedHandler ()
		{
			if (cb_getAffixIsUnderlined == null)
				cb_getAffixIsUnderlined = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAffixIsUnderlined);
			return cb_getAffixIsUnderlined;
		}

		static bool n_GetAffixIsUnderlined (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AffixIsUnderlined;
		}
#pragma warning restore 0169

		IntPtr id_getAffixIsUnderlined;
		public unsafe bool AffixIsUnderlined {
			get {
				if (id_getAffixIsUnderlined == IntPtr.Zero)
					id_getAffixIsUnderlined = JNIEnv.GetMethodID (class_ref, "getAffixIsUnderlined", "()Z");
				// Same descriptor and call pair as AffixIsStrikethrough, against its own cached
				// ID.
				return JNIEnv.CallBooleanMethod (Handle, id_getAffixIsUnderlined);
			}
		}

		static Delegate cb_getAffixTextSize;
#pragma warning disable 0169
		static Delegate GetGetAffixTextSizeHandler ()
		{
			if (cb_getAffixTextSize == null)
				cb_getAffixTextSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAffixTextSize);
			return cb_getAffixTextSize;
		}

		/// <summary>
		/// The float goes back to Java as-is, with no conversion.
		/// </summary>
		static float n_GetAffixTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AffixTextSize;
		}
#pragma warning restore 0169

		IntPtr id_getAffixTextSize;
		public unsafe float AffixTextSize {
			get {
				// ()F declares a float return, which pairs with CallFloatMethod.
				if (id_getAffixTextSize == IntPtr.Zero)
					id_getAffixTextSize = JNIEnv.GetMethodID (class_ref, "getAffixTextSize", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getAffixTextSize);
			}
		}

		static Delegate cb_getAffixTypeface;
#pragma warning disable 0169
		static Delegate GetGetAffixTypefaceHandler ()
		{
			if (cb_getAffixTypeface == null)
				cb_getAffixTypeface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAffixTypeface);
			return cb_getAffixTypeface;
		}

		static IntPtr n_GetAffixTypeface (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Typeface's Java object
			// rather than to any managed wrapper.
			return JNIEnv.ToLocalJniHandle (__this.AffixTypeface);
		}
#pragma warning restore 0169

		IntPtr id_getAffixTypeface;
		public unsafe global::Android.Graphics.Typeface AffixTypeface {
			get {
				if (id_getAffixTypeface == IntPtr.Zero)
					id_getAffixTypeface = JNIEnv.GetMethodID (class_ref, "getAffixTypeface", "()Landroid/graphics/Typeface;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// it over, so the wrapper does not leave a local slot behind.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallObjectMethod (Handle, id_getAffixTypeface), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMask;
#pragma warning disable 0169
		static Delegate GetGetMaskHandler ()
		{
			if (cb_getMask == null)
				cb_getMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMask);
			return cb_getMask;
		}

		static IntPtr n_GetMask (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns it to the
			// caller as a local reference.
			return JNIEnv.NewString (__this.Mask);
		}
#pragma warning restore 0169

		IntPtr id_getMask;
		public unsafe string Mask {
			get {
				if (id_getMask == IntPtr.Zero)
					id_getMask = JNIEnv.GetMethodID (class_ref, "getMask", "()Ljava/lang/String;");
				// Converts the Java String from getMask into a .NET string. TransferLocalRef
				// releases the local reference once it has been read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMask), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaskPlaceholderChar;
#pragma warning disable 0169
		static Delegate GetGetMaskPlaceholderCharHandler ()
		{
			if (cb_getMaskPlaceholderChar == null)
				cb_getMaskPlaceholderChar = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetMaskPlaceholderChar);
			return cb_getMaskPlaceholderChar;
		}

		static char n_GetMaskPlaceholderChar (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java char and C# char are both 16-bit UTF-16 units, so the value passes through
			// unchanged.
			return __this.MaskPlaceholderChar;
		}
#pragma warning restore 0169

		IntPtr id_getMaskPlaceholderChar;
		public unsafe char MaskPlaceholderChar {
			get {
				if (id_getMaskPlaceholderChar == IntPtr.Zero)
					id_getMaskPlaceholderChar = JNIEnv.GetMethodID (class_ref, "getMaskPlaceholderChar", "()C");
				// ()C declares a char return, which pairs with CallCharMethod.
				return JNIEnv.CallCharMethod (Handle, id_getMaskPlaceholderChar);
			}
		}

		static Delegate cb_getPrefixText;
#pragma warning disable 0169
		static Delegate GetGetPrefixTextHandler ()
		{
			if (cb_getPrefixText == null)
				cb_getPrefixText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrefixText);
			return cb_getPrefixText;
		}

		static IntPtr n_GetPrefixText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed prefix string is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.PrefixText);
		}
#pragma warning restore 0169

		IntPtr id_getPrefixText;
		public unsafe string PrefixText {
			get {
				if (id_getPrefixText == IntPtr.Zero)
					id_getPrefixText = JNIEnv.GetMethodID (class_ref, "getPrefixText", "()Ljava/lang/String;");
				// Same string path as Mask: the object call, then conversion, then release of the
				// local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPrefixText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSelectionTextColor;
#pragma warning disable 0169
		static Delegate GetGetSelectionTextColorHandler ()
		{
			if (cb_getSelectionTextColor == null)
				cb_getSelectionTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectionTextColor);
			return cb_getSelectionTextColor;
		}

		static int n_GetSelectionTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed color int goes back to Java without conversion.
			return __this.SelectionTextColor;
		}
#pragma warning restore 0169

		IntPtr id_getSelectionTextColor;
		public unsafe int SelectionTextColor {
			get {
				if (id_getSelectionTextColor == IntPtr.Zero)
					id_getSelectionTextColor = JNIEnv.GetMethodID (class_ref, "getSelectionTextColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSelectionTextColor);
			}
		}

		static Delegate cb_getSuffixText;
#pragma warning disable 0169
		static Delegate GetGetSuffixTextHandler ()
		{
			if (cb_getSuffixText == null)
				cb_getSuffixText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSuffixText);
			return cb_getSuffixText;
		}

		static IntPtr n_GetSuffixText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SuffixText);
		}
#pragma warning restore 0169

		IntPtr id_getSuffixText;
		public unsafe string SuffixText {
			get {
				if (id_getSuffixText == IntPtr.Zero)
					id_getSuffixText = JNIEnv.GetMethodID (class_ref, "getSuffixText", "()Ljava/lang/String;");
				// Same string path as PrefixText, using the getSuffixText descriptor.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSuffixText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTextColor;
#pragma warning disable 0169
		static Delegate GetGetTextColorHandler ()
		{
			if (cb_getTextColor == null)
				cb_getTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextColor);
			return cb_getTextColor;
		}

		static int n_GetTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextColor;
		}
#pragma warning restore 0169

		IntPtr id_getTextColor;
		public unsafe int TextColor {
			get {
				if (id_getTextColor == IntPtr.Zero)
					id_getTextColor = JNIEnv.GetMethodID (class_ref, "getTextColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTextColor);
			}
		}

		static Delegate cb_getTextIsStrikethrough;
#pragma warning disable 0169
		static Delegate GetGetTextIsStrikethroughHandler ()
		{
			if (cb_getTextIsStrikethrough == null)
				cb_getTextIsStrikethrough = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTextIsStrikethrough);
			return cb_getTextIsStrikethrough;
		}

		static bool n_GetTextIsStrikethrough (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextIsStrikethrough;
		}
#pragma warning restore 0169

		IntPtr id_getTextIsStrikethrough;
		public unsafe bool TextIsStrikethrough {
			get {
				if (id_getTextIsStrikethrough == IntPtr.Zero)
					id_getTextIsStrikethrough = JNIEnv.GetMethodID (class_ref, "getTextIsStrikethrough", "()Z");
				// ()Z pairs with CallBooleanMethod, which returns a managed bool.
				return JNIEnv.CallBooleanMethod (Handle, id_getTextIsStrikethrough);
			}
		}

		static Delegate cb_getTextIsUnderlined;
#pragma warning disable 0169
		static Delegate GetGetTextIsUnderlinedHandler ()
		{
			if (cb_getTextIsUnderlined == null)
				cb_getTextIsUnderlined = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTextIsUnderlined);
			return cb_getTextIsUnderlined;
		}

		static bool n_GetTextIsUnderlined (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextIsUnderlined;
		}
#pragma warning restore 0169

		IntPtr id_getTextIsUnderlined;
		public unsafe bool TextIsUnderlined {
			get {
				if (id_getTextIsUnderlined == IntPtr.Zero)
					id_getTextIsUnderlined = JNIEnv.GetMethodID (class_ref, "getTextIsUnderlined", "()Z");
				// ()Z pairs with CallBooleanMethod. The cached ID is separate from the
				// strikethrough one.
				return JNIEnv.CallBooleanMethod (Handle, id_getTextIsUnderlined);
			}
		}

		static Delegate cb_getTextSize;
#pragma warning disable 0169
		static Delegate GetGetTextSizeHandler ()
		{
			if (cb_getTextSize == null)
				cb_getTextSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTextSize);
			return cb_getTextSize;
		}

		static float n_GetTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextSize;
		}
#pragma warning restore 0169

		IntPtr id_getTextSize;
		public unsafe float TextSize {
			get {
				if (id_getTextSize == IntPtr.Zero)
					id_getTextSize = JNIEnv.GetMethodID (class_ref, "getTextSize", "()F");
				// ()F pairs with CallFloatMethod.
				return JNIEnv.CallFloatMethod (Handle, id_getTextSize);
			}
		}

		static Delegate cb_getTypeface;
#pragma warning disable 0169
		static Delegate GetGetTypefaceHandler ()
		{
			if (cb_getTypeface == null)
				cb_getTypeface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeface);
			return cb_getTypeface;
		}

		static IntPtr n_GetTypeface (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Appearance.IGridTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the Typeface's Java object for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Typeface);
		}
#pragma warning restore 0169

		IntPtr id_getTypeface;
		public unsafe global::Android.Graphics.Typeface Typeface {
			get {
				if (id_getTypeface == IntPtr.Zero)
					id_getTypeface = JNIEnv.GetMethodID (class_ref, "getTypeface", "()Landroid/graphics/Typeface;");
				// TransferLocalRef hands the returned local reference over to the Typeface
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallObjectMethod (Handle, id_getTypeface), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static table that ties the Java interface name to this invoker type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read it, and static initialisation creates it
		/// before any of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/GridTextAppearance", typeof (IGridTextAppearanceInvoker));
	}

	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/ImageCellContainerAppearance", DoNotGenerateAcw=true)]
	public class ImageCellContainerAppearance : global::DevExpress.Android.Grid.Appearance.PaddingCellContainerAppearance {
		/// <summary>
		/// Hides the base class's class_ref, so code in this type gets this Java class rather than
		/// the parent's.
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
		/// Used by the runtime to wrap a Java instance that already exists. transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected ImageCellContainerAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate tied to Java getPadding through the Register attribute on Padding. Java calls
		/// on a managed subclass reach the managed override through it.
		/// </summary>
		static Delegate cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// Java entry point: it finds the managed peer without taking ownership of the this
		/// reference, then returns a new local reference to the Rect produced by Padding.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.ImageCellContainerAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.ImageCellContainerAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base getter so the call is bound to this class's getPadding and its
		/// callback handler.
		/// </summary>
		public unsafe override global::Android.Graphics.Rect Padding {
			[global::Android.Runtime.Register ("getPadding", "()Landroid/graphics/Rect;", "GetGetPaddingHandler")]
			get {
				// Method name plus JNI signature, used by the member table as the key for its
				// cached method ID.
				const string __id = "getPadding.()Landroid/graphics/Rect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the local reference from the virtual call and wraps it as a Rect.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates a new Java instance through the no-argument constructor. The base call starts
		/// with no handle, and this body then supplies one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageCellContainerAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when Java created the object first and is now building its
			// managed peer. Creating another Java instance here would leave the peer bound to the
			// wrong object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass get its own Java class, not this one. The
				// object is allocated here, but its constructor has not run yet.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance, so any managed override reached
				// while the Java constructor runs finds a peer that is already bound.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static table binding this Java class name to this managed type. It is the source of
		/// class_ref, the threshold values and the method lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/ImageCellContainerAppearance", typeof (ImageCellContainerAppearance));
	}
}
