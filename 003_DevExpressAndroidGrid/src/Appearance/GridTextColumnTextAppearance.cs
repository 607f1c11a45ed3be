/*
 * Exposes a Java text-appearance object for grid text columns to .NET code. Each read-only
 * property calls the matching Java getter through JNI and converts the result. Ints, bools, floats
 * and chars are returned directly. Strings are copied with JNIEnv.GetString, and Typefaces are
 * wrapped with GetObject. For the reverse direction, each getter has a static n_ callback and a
 * lazily cached delegate, so Java calls on a managed subclass reach the C# override. All lookups
 * go through the one shared _members table, keyed by "name.signature" strings. Initialize forwards
 * the handles of an appearance and a column model to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace DevExpress.Android.Grid.Appearance {
	/// <summary>
	/// The Register name ties this type to the existing Java class. DoNotGenerateAcw stops the
	/// build from emitting a second Java wrapper for a class that Java already defines.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/GridTextColumnTextAppearance", DoNotGenerateAcw=true)]
	public class GridTextColumnTextAppearance : global::Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.IGridTextAppearance {
		/// <summary>
		/// Hides the base class_ref so code asking for this type's JNI class gets this class, not
		/// the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the JNI class reference and the cache of method IDs for this type. Every __id
		/// below is resolved against it. The class path must match the Java class exactly, or the
		/// lookups fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/GridTextColumnTextAppearance", typeof (GridTextColumnTextAppearance));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing this table to the base Java.Lang.Object makes its helpers use this class's
			// members, not the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this lets the runtime tell whether an instance is
			// exactly this type or a managed subclass. That way a base call made from a C#
			// override reaches the Java implementation instead of bouncing back into the override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed side of the threshold check.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when surfacing Java
		/// instances, and transfer states whether this wrapper takes over the passed reference.
		/// </summary>
		protected GridTextColumnTextAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GridTextColumnTextAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have bound a Java object to this peer.
			// Returning here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type means a managed subclass gets its own Java class
				// instantiated rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is bound before FinishCreateInstance runs the Java constructor. Any
				// callback fired during construction can therefore find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Stays null until Java first registers native methods for a managed subclass that
		/// overrides getAffixColor.
		/// </summary>
		static Delegate cb_getAffixColor;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute names this method, and the runtime calls it
		/// while registering natives. Creation is lazy and unlocked, so a race just builds an
		/// equivalent delegate twice.
		/// </summary>
		static Delegate GetGetAffixColorHandler ()
		{
			if (cb_getAffixColor == null)
				cb_getAffixColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAffixColor);
			return cb_getAffixColor;
		}

		/// <summary>
		/// This is the Java-to-managed entry. It looks up the existing managed peer without taking
		/// over the reference, then reads the virtual property, so a C# override supplies the value
		/// Java sees.
		/// </summary>
		static int n_GetAffixColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixColor;
		}
#pragma warning restore 0169

		public virtual unsafe int AffixColor {
			[global::Android.Runtime.Register ("getAffixColor", "()I", "GetGetAffixColorHandler")]
			get {
				// Key into the _members cache. The method ID is resolved on first use and reused
				// afterwards.
				const string __id = "getAffixColor.()I";
				try {
					// A null argument list matches the empty parameter list of the signature.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixIndent;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as AffixColor: an int getter with an int-returning callback.
		/// </summary>
		public virtual unsafe int AffixIndent {
			[global::Android.Runtime.Register ("getAffixIndent", "()I", "GetGetAffixIndentHandler")]
			get {
				const string __id = "getAffixIndent.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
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
		/// The Java boolean result is marshalled as a C# bool through the _Z delegate shape.
		/// </summary>
		static bool n_GetAffixIsStrikethrough (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixIsStrikethrough;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()Z returns a Java boolean.
		/// </summary>
		public virtual unsafe bool AffixIsStrikethrough {
			[global::Android.Runtime.Register ("getAffixIsStrikethrough", "()Z", "GetGetAffixIsStrikethroughHandler")]
			get {
				const string __id = "getAffixIsStrikethrough.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixIsUnderlined;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same boolean pattern as AffixIsStrikethrough.
		/// </summary>
		public virtual unsafe bool AffixIsUnderlined {
			[global::Android.Runtime.Register ("getAffixIsUnderlined", "()Z", "GetGetAffixIsUnderlinedHandler")]
			get {
				const string __id = "getAffixIsUnderlined.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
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
		/// The float result passes straight through. Java float and C# float are both 32-bit.
		/// </summary>
		static float n_GetAffixTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AffixTextSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()F. InvokeVirtualSingleMethod returns the 32-bit float unchanged.
		/// </summary>
		public virtual unsafe float AffixTextSize {
			[global::Android.Runtime.Register ("getAffixTextSize", "()F", "GetGetAffixTextSizeHandler")]
			get {
				const string __id = "getAffixTextSize.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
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

		/// <summary>
		/// An object-returning callback, so it must hand back a raw JNI handle, not a managed
		/// object.
		/// </summary>
		static IntPtr n_GetAffixTypeface (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Typeface into a local JNI reference, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.AffixTypeface);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Graphics.Typeface AffixTypeface {
			[global::Android.Runtime.Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "GetGetAffixTypefaceHandler")]
			get {
				const string __id = "getAffixTypeface.()Landroid/graphics/Typeface;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses or creates the managed wrapper. TransferLocalRef releases
					// the local reference once the wrapper holds its own, so repeated reads don't
					// pile up local references.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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

		/// <summary>
		/// Returns a handle, so the managed string has to become a Java string first.
		/// </summary>
		static IntPtr n_GetMask (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string and returns it as a local
			// reference.
			return JNIEnv.NewString (__this.Mask);
		}
#pragma warning restore 0169

		public virtual unsafe string Mask {
			[global::Android.Runtime.Register ("getMask", "()Ljava/lang/String;", "GetGetMaskHandler")]
			get {
				const string __id = "getMask.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed string. TransferLocalRef frees the
					// local reference afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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

		/// <summary>
		/// Java char and C# char are both UTF-16 code units, so the value needs no conversion.
		/// </summary>
		static char n_GetMaskPlaceholderChar (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaskPlaceholderChar;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()C. The single character comes back through InvokeVirtualCharMethod.
		/// </summary>
		public virtual unsafe char MaskPlaceholderChar {
			[global::Android.Runtime.Register ("getMaskPlaceholderChar", "()C", "GetGetMaskPlaceholderCharHandler")]
			get {
				const string __id = "getMaskPlaceholderChar.()C";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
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

		/// <summary>
		/// Same string marshalling as n_GetMask.
		/// </summary>
		static IntPtr n_GetPrefixText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PrefixText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string pattern as Mask: a Java String converted to a managed string.
		/// </summary>
		public virtual unsafe string PrefixText {
			[global::Android.Runtime.Register ("getPrefixText", "()Ljava/lang/String;", "GetGetPrefixTextHandler")]
			get {
				const string __id = "getPrefixText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectionTextColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same int pattern as AffixColor, for the selection color.
		/// </summary>
		public virtual unsafe int SelectionTextColor {
			[global::Android.Runtime.Register ("getSelectionTextColor", "()I", "GetGetSelectionTextColorHandler")]
			get {
				const string __id = "getSelectionTextColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SuffixText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string pattern as Mask and PrefixText.
		/// </summary>
		public virtual unsafe string SuffixText {
			[global::Android.Runtime.Register ("getSuffixText", "()Ljava/lang/String;", "GetGetSuffixTextHandler")]
			get {
				const string __id = "getSuffixText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same int pattern, for the main text.
		/// </summary>
		public virtual unsafe int TextColor {
			[global::Android.Runtime.Register ("getTextColor", "()I", "GetGetTextColorHandler")]
			get {
				const string __id = "getTextColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextIsStrikethrough;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same boolean pattern as the affix flags, applied to the main text.
		/// </summary>
		public virtual unsafe bool TextIsStrikethrough {
			[global::Android.Runtime.Register ("getTextIsStrikethrough", "()Z", "GetGetTextIsStrikethroughHandler")]
			get {
				const string __id = "getTextIsStrikethrough.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextIsUnderlined;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same boolean pattern, for underlining of the main text.
		/// </summary>
		public virtual unsafe bool TextIsUnderlined {
			[global::Android.Runtime.Register ("getTextIsUnderlined", "()Z", "GetGetTextIsUnderlinedHandler")]
			get {
				const string __id = "getTextIsUnderlined.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TextSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same float pattern as AffixTextSize, for the main text.
		/// </summary>
		public virtual unsafe float TextSize {
			[global::Android.Runtime.Register ("getTextSize", "()F", "GetGetTextSizeHandler")]
			get {
				const string __id = "getTextSize.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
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
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Typeface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same Typeface pattern as AffixTypeface. The result is wrapped and its local reference
		/// released.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Typeface Typeface {
			[global::Android.Runtime.Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler")]
			get {
				const string __id = "getTypeface.()Landroid/graphics/Typeface;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for the two-argument initialize method. Its name encodes both Java
		/// parameter types.
		/// </summary>
		static Delegate cb_initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_Handler ()
		{
			if (cb_initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ == null)
				cb_initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_);
			return cb_initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_;
		}

		/// <summary>
		/// Converts both incoming handles to managed peers without taking over the references. It
		/// then calls the virtual Initialize, so an override receives managed objects rather than
		/// raw pointers.
		/// </summary>
		static void n_Initialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gridTextAppearance, IntPtr native_gridColumnModel)
		{
			global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.GridTextColumnTextAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java parameter is typed as the GridTextAppearance class. Here it is surfaced
			// through the IGridTextAppearance interface that the managed side uses.
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance? gridTextAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (native_gridTextAppearance, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase? gridColumnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase> (native_gridColumnModel, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (gridTextAppearance, gridColumnModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature: two object parameters and a void result. The argument order is appearance
		/// first, then column model.
		/// </summary>
		[global::Android.Runtime.Register ("initialize", "(Lcom/devexpress/dxgrid/appearance/GridTextAppearance;Lcom/devexpress/dxgrid/models/columns/TextColumnModelBase;)V", "GetInitialize_Lcom_devexpress_dxgrid_appearance_GridTextAppearance_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_Handler")]
		public virtual unsafe void Initialize (global::DevExpress.Android.Grid.Appearance.IGridTextAppearance? gridTextAppearance, global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase? gridColumnModel)
		{
			const string __id = "initialize.(Lcom/devexpress/dxgrid/appearance/GridTextAppearance;Lcom/devexpress/dxgrid/models/columns/TextColumnModelBase;)V";
			try {
				// Stack-allocated argument slots avoid a heap array per call. Their order must
				// match the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, so Java receives null. The cast to
				// Java.Lang.Object is how the code reaches the Handle.
				__args [0] = new JniArgumentValue ((gridTextAppearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridTextAppearance).Handle);
				__args [1] = new JniArgumentValue ((gridColumnModel == null) ? IntPtr.Zero : gridColumnModel.Handle);
				// Virtual dispatch, so a Java subclass's initialize runs if one exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers reachable until the JNI call returns. Otherwise a collection
				// could release the Java references while their raw handles are still sitting in
				// __args.
				GC.KeepAlive (gridTextAppearance);
				GC.KeepAlive (gridColumnModel);
			}
		}

	}
}
