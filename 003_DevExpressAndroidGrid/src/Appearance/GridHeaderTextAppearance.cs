/*
 * Exposes a Java header-text appearance class to .NET as a managed peer, so .NET code can read its
 * text and affix styling, mask settings and prefix or suffix text, and can call its initialize
 * method. Each property getter calls the Java getter of the same name through the shared static
 * _members table, using a name plus JNI signature such as "getTextColor.()I". Each property also
 * has a static n_ callback and a lazily cached delegate, so Java can call back into a managed
 * subclass that overrides the property. Constructing with no arguments creates the Java object
 * first and only then attaches this peer to it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace DevExpress.Android.Grid.Appearance {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/GridHeaderTextAppearance", DoNotGenerateAcw=true)]
	public partial class GridHeaderTextAppearance : global::Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.IGridTextAppearance {
		/// <summary>
		/// JNI class handle for the Java type, read from the shared _members table rather than
		/// looked up again on each use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same static _members table that every getter, the constructor and
		/// Initialize use, so all calls on this type resolve against one JNI class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares this class handle with the Java class of the instance to decide
		/// whether a call can go straight to the Java method or must be dispatched virtually toward
		/// a subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same _members table, so a managed
		/// subclass can be told apart from this class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected GridHeaderTextAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/constructor[@name='GridHeaderTextAppearance' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GridHeaderTextAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this peer, so
			// creating a second Java object here would leave two Java objects for one managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than this class, so that a managed subclass is
				// created as its own Java type instead of the base Java class.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef lets the peer take over the local reference from
				// StartCreateInstance, so it must not be released separately afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" only after the handle is set, so any
				// callbacks it makes into overridden members already find this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getAffixColor; null until GetGetAffixColorHandler first
		/// runs, then reused for the life of the process.
		/// </summary>
		static Delegate? cb_getAffixColor;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AffixColor; the runtime calls
		/// it when it registers native methods for a managed subclass, and it builds the delegate
		/// only on the first call.
		/// </summary>
		static Delegate GetGetAffixColorHandler ()
		{
			if (cb_getAffixColor is null)
				cb_getAffixColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAffixColor);
			return cb_getAffixColor;
		}

		/// <summary>
		/// Entry point when Java calls getAffixColor on an object whose peer is managed. It looks
		/// up the existing peer without taking ownership of native__this, because the reference
		/// belongs to the Java caller. It then reads AffixColor, which is virtual, so an override
		/// in a subclass is the one that answers.
		/// </summary>
		static int n_GetAffixColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Color as a Java int, returned unchanged; the "()I" signature makes the runtime read a
		/// 32-bit integer result.
		/// </summary>
		public virtual unsafe int AffixColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getAffixColor' and count(parameter)=0]"
			[Register ("getAffixColor", "()I", "GetGetAffixColorHandler")]
			get {
				try {
					// Virtual invocation, so a Java subclass that overrides getAffixColor supplies
					// the value.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getAffixColor.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getAffixIndent, built once on demand by the handler below.
		/// </summary>
		static Delegate? cb_getAffixIndent;
#pragma warning disable 0169
		static Delegate GetGetAffixIndentHandler ()
		{
			if (cb_getAffixIndent is null)
				cb_getAffixIndent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAffixIndent);
			return cb_getAffixIndent;
		}

		/// <summary>
		/// Same callback pattern as n_GetAffixColor: borrows the peer and returns the int from the
		/// virtual AffixIndent property.
		/// </summary>
		static int n_GetAffixIndent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixIndent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Indent is returned as a raw int; this wrapper applies no unit conversion and no range
		/// check.
		/// </summary>
		public virtual unsafe int AffixIndent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getAffixIndent' and count(parameter)=0]"
			[Register ("getAffixIndent", "()I", "GetGetAffixIndentHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getAffixIndent.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getAffixIsStrikethrough; its marshal type _JniMarshal_PP_Z matches
		/// the "()Z" boolean signature.
		/// </summary>
		static Delegate? cb_getAffixIsStrikethrough;
#pragma warning disable 0169
		static Delegate GetGetAffixIsStrikethroughHandler ()
		{
			if (cb_getAffixIsStrikethrough is null)
				cb_getAffixIsStrikethrough = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAffixIsStrikethrough);
			return cb_getAffixIsStrikethrough;
		}

		static bool n_GetAffixIsStrikethrough (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixIsStrikethrough;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java boolean result ("()Z"), read through InvokeVirtualBooleanMethod and returned as a
		/// C# bool.
		/// </summary>
		public virtual unsafe bool AffixIsStrikethrough {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getAffixIsStrikethrough' and count(parameter)=0]"
			[Register ("getAffixIsStrikethrough", "()Z", "GetGetAffixIsStrikethroughHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAffixIsStrikethrough.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getAffixIsUnderlined, built at most once by the handler below.
		/// </summary>
		static Delegate? cb_getAffixIsUnderlined;
#pragma warning disable 0169
		static Delegate GetGetAffixIsUnderlinedHandler ()
		{
			if (cb_getAffixIsUnderlined is null)
				cb_getAffixIsUnderlined = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAffixIsUnderlined);
			return cb_getAffixIsUnderlined;
		}

		static bool n_GetAffixIsUnderlined (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixIsUnderlined;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean getter with the same shape as AffixIsStrikethrough; only the Java method name
		/// differs.
		/// </summary>
		public virtual unsafe bool AffixIsUnderlined {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getAffixIsUnderlined' and count(parameter)=0]"
			[Register ("getAffixIsUnderlined", "()Z", "GetGetAffixIsUnderlinedHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAffixIsUnderlined.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getAffixTextSize; the _F marshal type returns a float to Java.
		/// </summary>
		static Delegate? cb_getAffixTextSize;
#pragma warning disable 0169
		static Delegate GetGetAffixTextSizeHandler ()
		{
			if (cb_getAffixTextSize is null)
				cb_getAffixTextSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAffixTextSize);
			return cb_getAffixTextSize;
		}

		static float n_GetAffixTextSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixTextSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java float ("()F") maps to Single, so the size arrives without rounding and without a
		/// unit conversion.
		/// </summary>
		public virtual unsafe float AffixTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getAffixTextSize' and count(parameter)=0]"
			[Register ("getAffixTextSize", "()F", "GetGetAffixTextSizeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getAffixTextSize.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getAffixTypeface; the _L marshal type returns an object reference to
		/// Java.
		/// </summary>
		static Delegate? cb_getAffixTypeface;
#pragma warning disable 0169
		static Delegate GetGetAffixTypefaceHandler ()
		{
			if (cb_getAffixTypeface is null)
				cb_getAffixTypeface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAffixTypeface);
			return cb_getAffixTypeface;
		}

		static IntPtr n_GetAffixTypeface (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java caller needs a JNI handle rather than a managed object, so the peer's
			// Typeface is handed back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AffixTypeface);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Typeface? AffixTypeface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getAffixTypeface' and count(parameter)=0]"
			[Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "GetGetAffixTypefaceHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAffixTypeface.()Landroid/graphics/Typeface;", this, null);
					// TransferLocalRef gives the local reference from the call to the wrapper
					// object, so the JNI frame keeps no extra reference; the nullable return type
					// allows for a null result from Java.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMask, built once on demand.
		/// </summary>
		static Delegate? cb_getMask;
#pragma warning disable 0169
		static Delegate GetGetMaskHandler ()
		{
			if (cb_getMask is null)
				cb_getMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMask);
			return cb_getMask;
		}

		static IntPtr n_GetMask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string and returns it to the
			// Java caller as a local reference.
			return JNIEnv.NewString (__this.Mask);
		}
#pragma warning restore 0169

		public virtual unsafe string? Mask {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getMask' and count(parameter)=0]"
			[Register ("getMask", "()Ljava/lang/String;", "GetGetMaskHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMask.()Ljava/lang/String;", this, null);
					// GetString copies the Java string into a .NET string and, because of
					// TransferLocalRef, also releases the local reference it received.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMaskPlaceholderChar; the _C marshal type returns a Java char.
		/// </summary>
		static Delegate? cb_getMaskPlaceholderChar;
#pragma warning disable 0169
		static Delegate GetGetMaskPlaceholderCharHandler ()
		{
			if (cb_getMaskPlaceholderChar is null)
				cb_getMaskPlaceholderChar = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetMaskPlaceholderChar);
			return cb_getMaskPlaceholderChar;
		}

		static char n_GetMaskPlaceholderChar (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaskPlaceholderChar;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java char ("()C") is a UTF-16 code unit, the same width as C# char, so it is returned
		/// without conversion.
		/// </summary>
		public virtual unsafe char MaskPlaceholderChar {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getMaskPlaceholderChar' and count(parameter)=0]"
			[Register ("getMaskPlaceholderChar", "()C", "GetGetMaskPlaceholderCharHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualCharMethod ("getMaskPlaceholderChar.()C", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getPrefixText, built once on demand.
		/// </summary>
		static Delegate? cb_getPrefixText;
#pragma warning disable 0169
		static Delegate GetGetPrefixTextHandler ()
		{
			if (cb_getPrefixText is null)
				cb_getPrefixText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrefixText);
			return cb_getPrefixText;
		}

		static IntPtr n_GetPrefixText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PrefixText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Prefix string read the same way as Mask: the Java result is copied and its local
		/// reference released.
		/// </summary>
		public virtual unsafe string? PrefixText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getPrefixText' and count(parameter)=0]"
			[Register ("getPrefixText", "()Ljava/lang/String;", "GetGetPrefixTextHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPrefixText.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getSelectionTextColor, built once on demand.
		/// </summary>
		static Delegate? cb_getSelectionTextColor;
#pragma warning disable 0169
		static Delegate GetGetSelectionTextColorHandler ()
		{
			if (cb_getSelectionTextColor is null)
				cb_getSelectionTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectionTextColor);
			return cb_getSelectionTextColor;
		}

		static int n_GetSelectionTextColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectionTextColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int color with the same shape as AffixColor; only the Java method called differs.
		/// </summary>
		public virtual unsafe int SelectionTextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getSelectionTextColor' and count(parameter)=0]"
			[Register ("getSelectionTextColor", "()I", "GetGetSelectionTextColorHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectionTextColor.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getSuffixText, built once on demand.
		/// </summary>
		static Delegate? cb_getSuffixText;
#pragma warning disable 0169
		static Delegate GetGetSuffixTextHandler ()
		{
			if (cb_getSuffixText is null)
				cb_getSuffixText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSuffixText);
			return cb_getSuffixText;
		}

		static IntPtr n_GetSuffixText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SuffixText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Suffix string read the same way as PrefixText and Mask.
		/// </summary>
		public virtual unsafe string? SuffixText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getSuffixText' and count(parameter)=0]"
			[Register ("getSuffixText", "()Ljava/lang/String;", "GetGetSuffixTextHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSuffixText.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getTextColor, built once on demand.
		/// </summary>
		static Delegate? cb_getTextColor;
#pragma warning disable 0169
		static Delegate GetGetTextColorHandler ()
		{
			if (cb_getTextColor is null)
				cb_getTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextColor);
			return cb_getTextColor;
		}

		static int n_GetTextColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Main text color as a Java int, returned as received.
		/// </summary>
		public virtual unsafe int TextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getTextColor' and count(parameter)=0]"
			[Register ("getTextColor", "()I", "GetGetTextColorHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getTextColor.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getTextIsStrikethrough, built once on demand.
		/// </summary>
		static Delegate? cb_getTextIsStrikethrough;
#pragma warning disable 0169
		static Delegate GetGetTextIsStrikethroughHandler ()
		{
			if (cb_getTextIsStrikethrough is null)
				cb_getTextIsStrikethrough = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTextIsStrikethrough);
			return cb_getTextIsStrikethrough;
		}

		static bool n_GetTextIsStrikethrough (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextIsStrikethrough;
		}
#pragma warning restore 0169

		public virtual unsafe bool TextIsStrikethrough {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getTextIsStrikethrough' and count(parameter)=0]"
			[Register ("getTextIsStrikethrough", "()Z", "GetGetTextIsStrikethroughHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getTextIsStrikethrough.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getTextIsUnderlined, built once on demand.
		/// </summary>
		static Delegate? cb_getTextIsUnderlined;
#pragma warning disable 0169
		static Delegate GetGetTextIsUnderlinedHandler ()
		{
			if (cb_getTextIsUnderlined is null)
				cb_getTextIsUnderlined = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetTextIsUnderlined);
			return cb_getTextIsUnderlined;
		}

		static bool n_GetTextIsUnderlined (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextIsUnderlined;
		}
#pragma warning restore 0169

		public virtual unsafe bool TextIsUnderlined {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getTextIsUnderlined' and count(parameter)=0]"
			[Register ("getTextIsUnderlined", "()Z", "GetGetTextIsUnderlinedHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getTextIsUnderlined.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getTextSize, built once on demand.
		/// </summary>
		static Delegate? cb_getTextSize;
#pragma warning disable 0169
		static Delegate GetGetTextSizeHandler ()
		{
			if (cb_getTextSize is null)
				cb_getTextSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTextSize);
			return cb_getTextSize;
		}

		static float n_GetTextSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Main text size as a Java float, read with InvokeVirtualSingleMethod.
		/// </summary>
		public virtual unsafe float TextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getTextSize' and count(parameter)=0]"
			[Register ("getTextSize", "()F", "GetGetTextSizeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getTextSize.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getTypeface, built once on demand.
		/// </summary>
		static Delegate? cb_getTypeface;
#pragma warning disable 0169
		static Delegate GetGetTypefaceHandler ()
		{
			if (cb_getTypeface is null)
				cb_getTypeface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeface);
			return cb_getTypeface;
		}

		static IntPtr n_GetTypeface (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Typeface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Main typeface, wrapped and owned in the same way as AffixTypeface.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Typeface? Typeface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='getTypeface' and count(parameter)=0]"
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTypeface.()Landroid/graphics/Typeface;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for initialize; its long name spells out the two Java parameter types,
		/// so each overload of a method gets its own field.
		/// </summary>
		static Delegate? cb_initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ is null)
				cb_initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		/// <summary>
		/// Called from Java with three raw references. Each is turned into its managed peer with
		/// DoNotTransfer, because the Java caller still owns them. Control then passes to the
		/// virtual Initialize, so a managed override receives typed arguments instead of handles.
		/// </summary>
		static void n_Initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridTextAppearance, IntPtr native_gridColumnModel)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridHeaderTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gridTextAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (native_gridTextAppearance, JniHandleOwnership.DoNotTransfer)!;
			var gridColumnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_gridColumnModel, JniHandleOwnership.DoNotTransfer)!;
			__this.Initialize (gridTextAppearance, gridColumnModel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance']/class[@name='GridHeaderTextAppearance']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='com.devexpress.dxgrid.appearance.GridTextAppearance'] and parameter[2][@type='com.devexpress.dxgrid.models.columns.GridColumnModel']]"
		[Register ("initialize", "(Lcom/devexpress/dxgrid/appearance/GridTextAppearance;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetInitialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler")]
		public virtual unsafe void Initialize (global::DevExpress.Android.Grid.Appearance.IGridTextAppearance? gridTextAppearance, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? gridColumnModel)
		{
			// The try exists so that the KeepAlive calls in finally still run when the Java call
			// throws.
			try {
				// Stack space for exactly two JNI arguments, in the order of the Java signature;
				// this use of stackalloc is why the method is unsafe.
				var __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a zero handle, which Java receives as null.
				// Otherwise the argument is cast to Java.Lang.Object to reach its handle, so an
				// implementation of the interface must derive from Java.Lang.Object or the cast
				// fails.
				__args [0] = new JniArgumentValue (gridTextAppearance is null ? IntPtr.Zero : ((global::Java.Lang.Object) gridTextAppearance).Handle);
				__args [1] = new JniArgumentValue ((gridColumnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnModel).Handle);
				// Virtual dispatch, so a Java subclass's initialize runs if one exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Lcom/devexpress/dxgrid/appearance/GridTextAppearance;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", this, __args);
			} finally {
				// Only raw handles went to Java, so these calls keep both managed peers reachable
				// until the call returns; otherwise the collector could finalize a peer and free
				// its handle while Java was still using it.
				global::System.GC.KeepAlive (gridTextAppearance);
				global::System.GC.KeepAlive (gridColumnModel);
			}
		}

		/// <summary>
		/// Static table shared by all members of this type, keyed by the JNI class name. Every
		/// property, the constructor and Initialize look up their Java methods through it, so the
		/// name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/GridHeaderTextAppearance", typeof (GridHeaderTextAppearance));
	}
}
