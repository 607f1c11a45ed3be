/*
 * Exposes the Java TabsView view class, a ViewGroup, to .NET through JNI. Each property and method
 * forwards to the Java member named in its Register attribute, going through the shared _members
 * table and converting arguments and results between managed wrappers and JNI handles. Each
 * virtual or overriding member also has a static n_ callback, built lazily by its Get...Handler
 * method, so that Java calls can reach a managed override in a subclass. Each of the two nested
 * listener interfaces comes with two classes: an Invoker, which wraps a Java object implementing
 * the interface, and an Implementor, a managed-backed Java object that turns callbacks into the
 * TabSelected and TabTapped events. The nested TabsLayout wraps a Java inner class whose
 * constructor needs its outer TabsView.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/TabsView", DoNotGenerateAcw=true)]
	public class TabsView : global::Android.Views.ViewGroup {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/field[@name='ALIGNMENT_CENTER']"
		[Register ("ALIGNMENT_CENTER")]
		public const int AlignmentCenter = 2;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/field[@name='ALIGNMENT_END']"
		[Register ("ALIGNMENT_END")]
		public const int AlignmentEnd = 1;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/field[@name='ALIGNMENT_START']"
		[Register ("ALIGNMENT_START")]
		public const int AlignmentStart = 0;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/field[@name='INDICATOR_SCROLL_ALIGNMENT_CENTER']"
		[Register ("INDICATOR_SCROLL_ALIGNMENT_CENTER")]
		public const int IndicatorScrollAlignmentCenter = 0;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/field[@name='INDICATOR_SCROLL_ALIGNMENT_EDGES']"
		[Register ("INDICATOR_SCROLL_ALIGNMENT_EDGES")]
		public const int IndicatorScrollAlignmentEdges = 1;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/field[@name='ORIENTATION_HORIZONTAL']"
		[Register ("ORIENTATION_HORIZONTAL")]
		public const int OrientationHorizontal = 0;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/field[@name='ORIENTATION_VERTICAL']"
		[Register ("ORIENTATION_VERTICAL")]
		public const int OrientationVertical = 1;
		/// <summary>
		/// Lookup table for the Java TabsView class. Every member below finds its Java method here
		/// by a "name.signature" string, and the Java class handle and managed peer type also come
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabsView", typeof (TabsView));

		/// <summary>
		/// Gives code inside the assembly the JNI handle of the Java TabsView class, taken from
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes _members as this peer type's member table. The attributes hide the property from
		/// the debugger and the editor, and tell the trimmer that keeping the peer type's public
		/// constructors is enough.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding ends at. When an instance's runtime type is a managed
		/// subclass, inherited calls go nonvirtually to this class's Java method instead of
		/// re-entering a managed override through Java dispatch.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns TabsView itself, read from _members, as the managed side of that threshold.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java TabsView, and no Java constructor runs. The
		/// transfer argument says whether this wrapper takes over the given JNI reference or only
		/// borrows it (DoNotTransfer).
		/// </summary>
		protected TabsView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		/// <summary>
		/// Cached delegate for the getAnimateIndicatorEnabled callback from Java. It stays null
		/// until the handler getter first runs.
		/// </summary>
		static Delegate? cb_getAnimateIndicatorEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it when it registers native
		/// methods for a Java subclass that stands for a managed subclass. CreateDelegate wraps
		/// n_GetAnimateIndicatorEnabled so that managed exceptions are marshaled back to Java, and
		/// the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetAnimateIndicatorEnabledHandler ()
		{
			if (cb_getAnimateIndicatorEnabled is null)
				cb_getAnimateIndicatorEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAnimateIndicatorEnabled);
			return cb_getAnimateIndicatorEnabled;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this handle without owning
		/// the reference, because that reference belongs to the JNI caller. It then reads the
		/// virtual property, so a managed override runs instead of the bound getter.
		/// </summary>
		static bool n_GetAnimateIndicatorEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimateIndicatorEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy callback cache for the setter side of AnimateIndicatorEnabled.
		/// </summary>
		static Delegate? cb_setAnimateIndicatorEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for setAnimateIndicatorEnabled. The delegate shape is the JNI
		/// environment, this, then the boolean argument.
		/// </summary>
		static Delegate GetSetAnimateIndicatorEnabled_ZHandler ()
		{
			if (cb_setAnimateIndicatorEnabled_Z is null)
				cb_setAnimateIndicatorEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAnimateIndicatorEnabled_Z);
			return cb_setAnimateIndicatorEnabled_Z;
		}

		/// <summary>
		/// A Java-side call to the setter lands here and assigns through the managed virtual
		/// property, so any override sees it.
		/// </summary>
		static void n_SetAnimateIndicatorEnabled_Z (IntPtr jnienv, IntPtr native__this, bool animateIndicatorEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimateIndicatorEnabled = animateIndicatorEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getAnimateIndicatorEnabled' and count(parameter)=0]"
		public virtual unsafe bool AnimateIndicatorEnabled {
			// Binds getAnimateIndicatorEnabled with JNI signature ()Z: no arguments, boolean
			// result. The third Register argument names the handler getter that connects
			// overrides.
			[Register ("getAnimateIndicatorEnabled", "()Z", "GetGetAnimateIndicatorEnabledHandler")]
			get {
				// Key into _members: the method name, a dot, then the JNI signature. The Java
				// method ID is resolved under this string, so it must match the Java method
				// exactly or the lookup fails at run time.
				const string __id = "getAnimateIndicatorEnabled.()Z";
				try {

					// The argument pointer is null because the Java method takes no parameters.
					// When this object is exactly a TabsView, the call dispatches virtually in
					// Java. For a managed subclass, TabsView's own Java method runs nonvirtually,
					// so an override that calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setAnimateIndicatorEnabled with signature (Z)V: one boolean in, no result.
			[Register ("setAnimateIndicatorEnabled", "(Z)V", "GetSetAnimateIndicatorEnabled_ZHandler")] set {
				const string __id = "setAnimateIndicatorEnabled.(Z)V";
				try {
					// One JNI argument slot on the stack. It is valid until the setter returns,
					// which is long enough for the synchronous Java call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Passes the flag to Java. What the flag changes is decided on the Java side.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getElementSpacing. ElementSpacing has no setter, so this is its only
		/// delegate.
		/// </summary>
		static Delegate? cb_getElementSpacing;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and reuses it for later registrations.
		/// </summary>
		static Delegate GetGetElementSpacingHandler ()
		{
			if (cb_getElementSpacing is null)
				cb_getElementSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetElementSpacing);
			return cb_getElementSpacing;
		}

		/// <summary>
		/// Returns the managed property value, so a subclass overriding ElementSpacing supplies the
		/// spacing that Java reads.
		/// </summary>
		static int n_GetElementSpacing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ElementSpacing;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getElementSpacing' and count(parameter)=0]"
		public virtual unsafe int ElementSpacing {
			// Read-only, with signature ()I: a Java int mapped to a C# int.
			[Register ("getElementSpacing", "()I", "GetGetElementSpacingHandler")]
			get {
				const string __id = "getElementSpacing.()I";
				try {

					// Returns the Java int unchanged. No unit conversion happens here, so the
					// value is in whatever units the Java getter uses.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getHeaderSettings callback. The getter returns an object, so its delegate
		/// returns an IntPtr handle.
		/// </summary>
		static Delegate? cb_getHeaderSettings;
#pragma warning disable 0169
		static Delegate GetGetHeaderSettingsHandler ()
		{
			if (cb_getHeaderSettings is null)
				cb_getHeaderSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderSettings);
			return cb_getHeaderSettings;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Java object behind the result.
		/// A null property value becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetHeaderSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HeaderSettings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getHeaderSettings' and count(parameter)=0]"
		public virtual unsafe DevExpress.Android.Navigation.Tabs.Models.TabItemSettings? HeaderSettings {
			// Object-returning getter. Its signature names the Java result class TabItemSettings.
			[Register ("getHeaderSettings", "()Lcom/devexpress/navigation/tabs/models/TabItemSettings;", "GetGetHeaderSettingsHandler")]
			get {
				const string __id = "getHeaderSettings.()Lcom/devexpress/navigation/tabs/models/TabItemSettings;";
				try {

					// __rm is a JniObjectReference that holds a local reference to the Java
					// result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject with TransferLocalRef reuses or creates the managed wrapper and
					// takes over the local reference, so nothing else must delete it. A null Java
					// result gives a zero handle and a null property value.
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getHorizontalLayoutHeight.
		/// </summary>
		static Delegate? cb_getHorizontalLayoutHeight;
#pragma warning disable 0169
		static Delegate GetGetHorizontalLayoutHeightHandler ()
		{
			if (cb_getHorizontalLayoutHeight is null)
				cb_getHorizontalLayoutHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHorizontalLayoutHeight);
			return cb_getHorizontalLayoutHeight;
		}

		/// <summary>
		/// A Java read of the property reaches the managed getter, overrides included.
		/// </summary>
		static int n_GetHorizontalLayoutHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HorizontalLayoutHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for the setter. It is kept apart from the getter's cache because each
		/// Java method is registered on its own.
		/// </summary>
		static Delegate? cb_setHorizontalLayoutHeight_I;
#pragma warning disable 0169
		static Delegate GetSetHorizontalLayoutHeight_IHandler ()
		{
			if (cb_setHorizontalLayoutHeight_I is null)
				cb_setHorizontalLayoutHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHorizontalLayoutHeight_I);
			return cb_setHorizontalLayoutHeight_I;
		}

		/// <summary>
		/// Receives the int from Java and assigns it through the virtual property.
		/// </summary>
		static void n_SetHorizontalLayoutHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HorizontalLayoutHeight = height;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getHorizontalLayoutHeight' and count(parameter)=0]"
		public virtual unsafe int HorizontalLayoutHeight {
			// Binds getHorizontalLayoutHeight, signature ()I.
			[Register ("getHorizontalLayoutHeight", "()I", "GetGetHorizontalLayoutHeightHandler")]
			get {
				const string __id = "getHorizontalLayoutHeight.()I";
				try {

					// Reads the Java value. This wrapper applies no clamping or validation.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setHorizontalLayoutHeight, signature (I)V.
			[Register ("setHorizontalLayoutHeight", "(I)V", "GetSetHorizontalLayoutHeight_IHandler")] set {
				const string __id = "setHorizontalLayoutHeight.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any int is forwarded as is, negative values included. This wrapper performs
					// no range check.
					__args [0] = new JniArgumentValue (value);
					// This is a void call, so a Java exception is the only failure signal, and it
					// surfaces as a managed exception.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getIndicatorScrollAlignment.
		/// </summary>
		static Delegate? cb_getIndicatorScrollAlignment;
#pragma warning disable 0169
		static Delegate GetGetIndicatorScrollAlignmentHandler ()
		{
			if (cb_getIndicatorScrollAlignment is null)
				cb_getIndicatorScrollAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndicatorScrollAlignment);
			return cb_getIndicatorScrollAlignment;
		}

		/// <summary>
		/// Returns the managed value. The class constants are IndicatorScrollAlignmentCenter = 0
		/// and IndicatorScrollAlignmentEdges = 1.
		/// </summary>
		static int n_GetIndicatorScrollAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IndicatorScrollAlignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setIndicatorScrollAlignment.
		/// </summary>
		static Delegate? cb_setIndicatorScrollAlignment_I;
#pragma warning disable 0169
		static Delegate GetSetIndicatorScrollAlignment_IHandler ()
		{
			if (cb_setIndicatorScrollAlignment_I is null)
				cb_setIndicatorScrollAlignment_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIndicatorScrollAlignment_I);
			return cb_setIndicatorScrollAlignment_I;
		}

		/// <summary>
		/// The Java parameter is named appearance, but it carries the alignment int that is
		/// assigned to the property.
		/// </summary>
		static void n_SetIndicatorScrollAlignment_I (IntPtr jnienv, IntPtr native__this, int appearance)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IndicatorScrollAlignment = appearance;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getIndicatorScrollAlignment' and count(parameter)=0]"
		public virtual unsafe int IndicatorScrollAlignment {
			// Binds getIndicatorScrollAlignment, signature ()I.
			[Register ("getIndicatorScrollAlignment", "()I", "GetGetIndicatorScrollAlignmentHandler")]
			get {
				const string __id = "getIndicatorScrollAlignment.()I";
				try {

					// The result is a plain int, not an enum. Compare it with
					// IndicatorScrollAlignmentCenter (0) or IndicatorScrollAlignmentEdges (1).
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setIndicatorScrollAlignment, signature (I)V.
			[Register ("setIndicatorScrollAlignment", "(I)V", "GetSetIndicatorScrollAlignment_IHandler")] set {
				const string __id = "setIndicatorScrollAlignment.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Nothing here restricts value to 0 or 1. For example, 5 is forwarded
					// unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for isHorizontal. The Java getter uses the is- prefix, so the C# property
		/// is named IsHorizontal.
		/// </summary>
		static Delegate? cb_isHorizontal;
#pragma warning disable 0169
		static Delegate GetIsHorizontalHandler ()
		{
			if (cb_isHorizontal is null)
				cb_isHorizontal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHorizontal);
			return cb_isHorizontal;
		}

		/// <summary>
		/// Lets a managed override decide which orientation is reported to Java.
		/// </summary>
		static bool n_IsHorizontal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHorizontal;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='isHorizontal' and count(parameter)=0]"
		public virtual unsafe bool IsHorizontal {
			// Read-only, with signature ()Z. No setter is bound.
			[Register ("isHorizontal", "()Z", "GetIsHorizontalHandler")]
			get {
				const string __id = "isHorizontal.()Z";
				try {

					// Boolean result from Java. The class also defines OrientationHorizontal = 0
					// and OrientationVertical = 1, but this getter returns a bool, not one of
					// those codes.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getMaxHeight.
		/// </summary>
		static Delegate? cb_getMaxHeight;
#pragma warning disable 0169
		static Delegate GetGetMaxHeightHandler ()
		{
			if (cb_getMaxHeight is null)
				cb_getMaxHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxHeight);
			return cb_getMaxHeight;
		}

		/// <summary>
		/// A Java read of the maximum height reaches the managed property.
		/// </summary>
		static int n_GetMaxHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setMaxHeight.
		/// </summary>
		static Delegate? cb_setMaxHeight_I;
#pragma warning disable 0169
		static Delegate GetSetMaxHeight_IHandler ()
		{
			if (cb_setMaxHeight_I is null)
				cb_setMaxHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxHeight_I);
			return cb_setMaxHeight_I;
		}

		/// <summary>
		/// Assigns through the virtual property, so a subclass can intercept the Java call.
		/// </summary>
		static void n_SetMaxHeight_I (IntPtr jnienv, IntPtr native__this, int maxHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxHeight = maxHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getMaxHeight' and count(parameter)=0]"
		public virtual unsafe int MaxHeight {
			// Binds getMaxHeight, signature ()I.
			[Register ("getMaxHeight", "()I", "GetGetMaxHeightHandler")]
			get {
				const string __id = "getMaxHeight.()I";
				try {

					// Returns the Java int as is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setMaxHeight, signature (I)V.
			[Register ("setMaxHeight", "(I)V", "GetSetMaxHeight_IHandler")] set {
				const string __id = "setMaxHeight.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is forwarded without being compared against MinHeight.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getMaxWidth.
		/// </summary>
		static Delegate? cb_getMaxWidth;
#pragma warning disable 0169
		static Delegate GetGetMaxWidthHandler ()
		{
			if (cb_getMaxWidth is null)
				cb_getMaxWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxWidth);
			return cb_getMaxWidth;
		}

		/// <summary>
		/// A Java read of the maximum width reaches the managed getter, overrides included.
		/// </summary>
		static int n_GetMaxWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setMaxWidth.
		/// </summary>
		static Delegate? cb_setMaxWidth_I;
#pragma warning disable 0169
		static Delegate GetSetMaxWidth_IHandler ()
		{
			if (cb_setMaxWidth_I is null)
				cb_setMaxWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxWidth_I);
			return cb_setMaxWidth_I;
		}

		/// <summary>
		/// Assigns the Java value through the managed property.
		/// </summary>
		static void n_SetMaxWidth_I (IntPtr jnienv, IntPtr native__this, int maxWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxWidth = maxWidth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getMaxWidth' and count(parameter)=0]"
		public virtual unsafe int MaxWidth {
			// Binds getMaxWidth, signature ()I.
			[Register ("getMaxWidth", "()I", "GetGetMaxWidthHandler")]
			get {
				const string __id = "getMaxWidth.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setMaxWidth, signature (I)V.
			[Register ("setMaxWidth", "(I)V", "GetSetMaxWidth_IHandler")] set {
				const string __id = "setMaxWidth.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Forwarded unchecked, like MaxHeight. No comparison with MinWidth happens
					// here.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getMinHeight.
		/// </summary>
		static Delegate? cb_getMinHeight;
#pragma warning disable 0169
		static Delegate GetGetMinHeightHandler ()
		{
			if (cb_getMinHeight is null)
				cb_getMinHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinHeight);
			return cb_getMinHeight;
		}

		/// <summary>
		/// A Java read reaches the managed MinHeight.
		/// </summary>
		static int n_GetMinHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setMinHeight.
		/// </summary>
		static Delegate? cb_setMinHeight_I;
#pragma warning disable 0169
		static Delegate GetSetMinHeight_IHandler ()
		{
			if (cb_setMinHeight_I is null)
				cb_setMinHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinHeight_I);
			return cb_setMinHeight_I;
		}

		/// <summary>
		/// Assigns the Java-supplied value through the virtual property.
		/// </summary>
		static void n_SetMinHeight_I (IntPtr jnienv, IntPtr native__this, int minHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinHeight = minHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getMinHeight' and count(parameter)=0]"
		public virtual unsafe int MinHeight {
			// Binds getMinHeight, signature ()I.
			[Register ("getMinHeight", "()I", "GetGetMinHeightHandler")]
			get {
				const string __id = "getMinHeight.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setMinHeight, signature (I)V.
			[Register ("setMinHeight", "(I)V", "GetSetMinHeight_IHandler")] set {
				const string __id = "setMinHeight.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Neither bound is checked here. For example, MinHeight = 200 together with
					// MaxHeight = 100 is passed on unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getMinWidth.
		/// </summary>
		static Delegate? cb_getMinWidth;
#pragma warning disable 0169
		static Delegate GetGetMinWidthHandler ()
		{
			if (cb_getMinWidth is null)
				cb_getMinWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinWidth);
			return cb_getMinWidth;
		}

		/// <summary>
		/// A Java read reaches the managed MinWidth.
		/// </summary>
		static int n_GetMinWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setMinWidth.
		/// </summary>
		static Delegate? cb_setMinWidth_I;
#pragma warning disable 0169
		static Delegate GetSetMinWidth_IHandler ()
		{
			if (cb_setMinWidth_I is null)
				cb_setMinWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinWidth_I);
			return cb_setMinWidth_I;
		}

		/// <summary>
		/// Assigns the Java-supplied value through the virtual property.
		/// </summary>
		static void n_SetMinWidth_I (IntPtr jnienv, IntPtr native__this, int minWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinWidth = minWidth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getMinWidth' and count(parameter)=0]"
		public virtual unsafe int MinWidth {
			// Binds getMinWidth, signature ()I.
			[Register ("getMinWidth", "()I", "GetGetMinWidthHandler")]
			get {
				const string __id = "getMinWidth.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setMinWidth, signature (I)V.
			[Register ("setMinWidth", "(I)V", "GetSetMinWidth_IHandler")] set {
				const string __id = "setMinWidth.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Forwarded without any check against MaxWidth.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getPanelCrossSize. The property is read-only, so there is no setter
		/// cache.
		/// </summary>
		static Delegate? cb_getPanelCrossSize;
#pragma warning disable 0169
		static Delegate GetGetPanelCrossSizeHandler ()
		{
			if (cb_getPanelCrossSize is null)
				cb_getPanelCrossSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPanelCrossSize);
			return cb_getPanelCrossSize;
		}

		/// <summary>
		/// Lets a managed override supply the value that Java reads.
		/// </summary>
		static int n_GetPanelCrossSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PanelCrossSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getPanelCrossSize' and count(parameter)=0]"
		public virtual unsafe int PanelCrossSize {
			// Binds getPanelCrossSize, signature ()I.
			[Register ("getPanelCrossSize", "()I", "GetGetPanelCrossSizeHandler")]
			get {
				const string __id = "getPanelCrossSize.()I";
				try {

					// Returns the Java value. Nothing in this wrapper derives it from
					// HorizontalLayoutHeight or VerticalLayoutWidth.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getPosition, which returns a Java object handle.
		/// </summary>
		static Delegate? cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition is null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Converts the managed Position into a new local reference for Java. A null value becomes
		/// a zero handle.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setPosition. The field name carries the JNI parameter type.
		/// </summary>
		static Delegate? cb_setPosition_Lcom_devexpress_navigation_common_Position_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Lcom_devexpress_navigation_common_Position_Handler ()
		{
			if (cb_setPosition_Lcom_devexpress_navigation_common_Position_ is null)
				cb_setPosition_Lcom_devexpress_navigation_common_Position_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Lcom_devexpress_navigation_common_Position_);
			return cb_setPosition_Lcom_devexpress_navigation_common_Position_;
		}

		/// <summary>
		/// Wraps the incoming handle without owning it, because the caller's local reference is
		/// valid only for this call. It then assigns through the virtual property.
		/// </summary>
		static void n_SetPosition_Lcom_devexpress_navigation_common_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var position = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Common.Position> (native_position, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning. A null from Java is passed on as null.
			__this.Position = position!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe DevExpress.Android.Navigation.Common.Position Position {
			// Binds getPosition, which returns a Position object.
			[Register ("getPosition", "()Lcom/devexpress/navigation/common/Position;", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()Lcom/devexpress/navigation/common/Position;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The property is declared non-nullable, but the ! adds no runtime check, so a
					// null from Java still comes back as null.
					return global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Common.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Binds setPosition, which takes one Position object.
			[Register ("setPosition", "(Lcom/devexpress/navigation/common/Position;)V", "GetSetPosition_Lcom_devexpress_navigation_common_Position_Handler")] set {
				const string __id = "setPosition.(Lcom/devexpress/navigation/common/Position;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					// Otherwise the wrapper's existing Java handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has finished.
					// Without it, the GC could collect value after its Handle was read and release
					// the Java reference during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getScrollView.
		/// </summary>
		static Delegate? cb_getScrollView;
#pragma warning disable 0169
		static Delegate GetGetScrollViewHandler ()
		{
			if (cb_getScrollView is null)
				cb_getScrollView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScrollView);
			return cb_getScrollView;
		}

		/// <summary>
		/// Gives Java a local reference to the managed result, or zero for null.
		/// </summary>
		static IntPtr n_GetScrollView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScrollView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getScrollView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.ViewGroup? ScrollView {
			// Binds getScrollView, which returns an android.view.ViewGroup.
			[Register ("getScrollView", "()Landroid/view/ViewGroup;", "GetGetScrollViewHandler")]
			get {
				const string __id = "getScrollView.()Landroid/view/ViewGroup;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java ViewGroup result and takes over its local reference. A null
					// result stays null.
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getScrollViewPosition.
		/// </summary>
		static Delegate? cb_getScrollViewPosition;
#pragma warning disable 0169
		static Delegate GetGetScrollViewPositionHandler ()
		{
			if (cb_getScrollViewPosition is null)
				cb_getScrollViewPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScrollViewPosition);
			return cb_getScrollViewPosition;
		}

		/// <summary>
		/// A Java read reaches the managed property, overrides included.
		/// </summary>
		static int n_GetScrollViewPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollViewPosition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getScrollViewPosition' and count(parameter)=0]"
		public virtual unsafe int ScrollViewPosition {
			// Binds getScrollViewPosition, signature ()I. Read-only.
			[Register ("getScrollViewPosition", "()I", "GetGetScrollViewPositionHandler")]
			get {
				const string __id = "getScrollViewPosition.()I";
				try {

					// Returns the Java int unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getSelectedItemIndex.
		/// </summary>
		static Delegate? cb_getSelectedItemIndex;
#pragma warning disable 0169
		static Delegate GetGetSelectedItemIndexHandler ()
		{
			if (cb_getSelectedItemIndex is null)
				cb_getSelectedItemIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedItemIndex);
			return cb_getSelectedItemIndex;
		}

		/// <summary>
		/// Java reads of the selection index reach the managed property.
		/// </summary>
		static int n_GetSelectedItemIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedItemIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setSelectedItemIndex.
		/// </summary>
		static Delegate? cb_setSelectedItemIndex_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedItemIndex_IHandler ()
		{
			if (cb_setSelectedItemIndex_I is null)
				cb_setSelectedItemIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectedItemIndex_I);
			return cb_setSelectedItemIndex_I;
		}

		/// <summary>
		/// Assigns through the virtual property, so an override sees selections made from Java.
		/// </summary>
		static void n_SetSelectedItemIndex_I (IntPtr jnienv, IntPtr native__this, int itemIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectedItemIndex = itemIndex;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getSelectedItemIndex' and count(parameter)=0]"
		public virtual unsafe int SelectedItemIndex {
			// Binds getSelectedItemIndex, signature ()I.
			[Register ("getSelectedItemIndex", "()I", "GetGetSelectedItemIndexHandler")]
			get {
				const string __id = "getSelectedItemIndex.()I";
				try {

					// Returns the index as Java reports it. This wrapper does not check it against
					// TabsCount.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setSelectedItemIndex, signature (I)V.
			[Register ("setSelectedItemIndex", "(I)V", "GetSetSelectedItemIndex_IHandler")] set {
				const string __id = "setSelectedItemIndex.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any int is forwarded. For example, -1, or an index equal to TabsCount,
					// reaches Java unchecked, and any Java exception that results comes back as a
					// managed exception.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getTabItemModels, which returns a java.util.List.
		/// </summary>
		static Delegate? cb_getTabItemModels;
#pragma warning disable 0169
		static Delegate GetGetTabItemModelsHandler ()
		{
			if (cb_getTabItemModels is null)
				cb_getTabItemModels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTabItemModels);
			return cb_getTabItemModels;
		}

		static IntPtr n_GetTabItemModels (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed list into a Java list reference for the
			// caller. A null list becomes a zero handle.
			return global::Android.Runtime.JavaList<DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel>.ToLocalJniHandle (__this.TabItemModels);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getTabItemModels' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel?>? TabItemModels {
			// Binds getTabItemModels. The JNI signature erases the element type, so the
			// IReadonlyHeaderItemModel element type exists only on the managed side.
			[Register ("getTabItemModels", "()Ljava/util/List;", "GetGetTabItemModelsHandler")]
			get {
				const string __id = "getTabItemModels.()Ljava/util/List;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned list in a JavaList and takes over the local
					// reference. Elements are converted to IReadonlyHeaderItemModel as they are
					// read, and a null list gives null.
					return global::Android.Runtime.JavaList<DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getTabItems.
		/// </summary>
		static Delegate? cb_getTabItems;
#pragma warning disable 0169
		static Delegate GetGetTabItemsHandler ()
		{
			if (cb_getTabItems is null)
				cb_getTabItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTabItems);
			return cb_getTabItems;
		}

		static IntPtr n_GetTabItems (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same list conversion as for TabItemModels, but with TabItemView elements.
			return global::Android.Runtime.JavaList<DevExpress.Android.Navigation.Tabs.Views.TabItemView>.ToLocalJniHandle (__this.TabItems);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getTabItems' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<DevExpress.Android.Navigation.Tabs.Views.TabItemView?>? TabItems {
			// Binds getTabItems. The elements are typed as TabItemView only on the managed side.
			[Register ("getTabItems", "()Ljava/util/List;", "GetGetTabItemsHandler")]
			get {
				const string __id = "getTabItems.()Ljava/util/List;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Returns a JavaList over the Java list that owns its local reference. A null
					// list stays null.
					return global::Android.Runtime.JavaList<DevExpress.Android.Navigation.Tabs.Views.TabItemView>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getTabsAlignment.
		/// </summary>
		static Delegate? cb_getTabsAlignment;
#pragma warning disable 0169
		static Delegate GetGetTabsAlignmentHandler ()
		{
			if (cb_getTabsAlignment is null)
				cb_getTabsAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTabsAlignment);
			return cb_getTabsAlignment;
		}

		/// <summary>
		/// Lets a managed override report the alignment to Java.
		/// </summary>
		static int n_GetTabsAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TabsAlignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setTabsAlignment.
		/// </summary>
		static Delegate? cb_setTabsAlignment_I;
#pragma warning disable 0169
		static Delegate GetSetTabsAlignment_IHandler ()
		{
			if (cb_setTabsAlignment_I is null)
				cb_setTabsAlignment_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTabsAlignment_I);
			return cb_setTabsAlignment_I;
		}

		/// <summary>
		/// Receives the alignment code from Java and assigns it through the managed property.
		/// </summary>
		static void n_SetTabsAlignment_I (IntPtr jnienv, IntPtr native__this, int alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TabsAlignment = alignment;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getTabsAlignment' and count(parameter)=0]"
		public virtual unsafe int TabsAlignment {
			// Binds getTabsAlignment, signature ()I.
			[Register ("getTabsAlignment", "()I", "GetGetTabsAlignmentHandler")]
			get {
				const string __id = "getTabsAlignment.()I";
				try {

					// The result is an int code matching the class constants AlignmentStart = 0,
					// AlignmentEnd = 1 and AlignmentCenter = 2. End is 1 and Center is 2, not the
					// reverse.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setTabsAlignment, signature (I)V.
			[Register ("setTabsAlignment", "(I)V", "GetSetTabsAlignment_IHandler")] set {
				const string __id = "setTabsAlignment.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Forwarded unchecked. For example, TabsAlignment = AlignmentCenter sends 2.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getTabsCount.
		/// </summary>
		static Delegate? cb_getTabsCount;
#pragma warning disable 0169
		static Delegate GetGetTabsCountHandler ()
		{
			if (cb_getTabsCount is null)
				cb_getTabsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTabsCount);
			return cb_getTabsCount;
		}

		/// <summary>
		/// Lets a managed override report the tab count to Java.
		/// </summary>
		static int n_GetTabsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TabsCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getTabsCount' and count(parameter)=0]"
		public virtual unsafe int TabsCount {
			// Binds getTabsCount, signature ()I. Read-only.
			[Register ("getTabsCount", "()I", "GetGetTabsCountHandler")]
			get {
				const string __id = "getTabsCount.()I";
				try {

					// Read from Java on each access, so the count reflects the Java state at that
					// moment.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getVerticalLayoutWidth.
		/// </summary>
		static Delegate? cb_getVerticalLayoutWidth;
#pragma warning disable 0169
		static Delegate GetGetVerticalLayoutWidthHandler ()
		{
			if (cb_getVerticalLayoutWidth is null)
				cb_getVerticalLayoutWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerticalLayoutWidth);
			return cb_getVerticalLayoutWidth;
		}

		/// <summary>
		/// A Java read reaches the managed property, overrides included.
		/// </summary>
		static int n_GetVerticalLayoutWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerticalLayoutWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setVerticalLayoutWidth.
		/// </summary>
		static Delegate? cb_setVerticalLayoutWidth_I;
#pragma warning disable 0169
		static Delegate GetSetVerticalLayoutWidth_IHandler ()
		{
			if (cb_setVerticalLayoutWidth_I is null)
				cb_setVerticalLayoutWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerticalLayoutWidth_I);
			return cb_setVerticalLayoutWidth_I;
		}

		/// <summary>
		/// Assigns the Java-supplied width through the virtual property.
		/// </summary>
		static void n_SetVerticalLayoutWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VerticalLayoutWidth = width;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getVerticalLayoutWidth' and count(parameter)=0]"
		public virtual unsafe int VerticalLayoutWidth {
			// Binds getVerticalLayoutWidth, signature ()I.
			[Register ("getVerticalLayoutWidth", "()I", "GetGetVerticalLayoutWidthHandler")]
			get {
				const string __id = "getVerticalLayoutWidth.()I";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Binds setVerticalLayoutWidth, signature (I)V.
			[Register ("setVerticalLayoutWidth", "(I)V", "GetSetVerticalLayoutWidth_IHandler")] set {
				const string __id = "setVerticalLayoutWidth.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Forwarded without checks.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Weak reference to the one IOnTabSelectedListenerImplementor shared by all TabSelected
		/// subscribers. EventHelper creates the implementor on the first subscription and consults
		/// this reference on later adds and removes.
		/// </summary>
		WeakReference? weak_implementor_AddOnTabSelectedListener;

		/// <summary>
		/// Subscribing adds the handler to the implementor's multicast Handler. Only the first
		/// subscription, or one made after the weakly held implementor was collected, creates an
		/// implementor and registers it with Java through AddOnTabSelectedListener.
		/// </summary>
		public event EventHandler<DevExpress.Android.Navigation.TabsView.TabSelectedEventArgs> TabSelected {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener, global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListenerImplementor> (
						ref weak_implementor_AddOnTabSelectedListener,
						__CreateIOnTabSelectedListenerImplementor,
						AddOnTabSelectedListener,
						__h => __h.Handler += value);
			}
			// Unsubscribing removes the handler. Once __IsEmpty reports that no handlers are left,
			// EventHelper unregisters the implementor through RemoveOnTabSelectedListener and
			// clears the weak reference, so the next subscription registers a fresh implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener, global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListenerImplementor> (
						ref weak_implementor_AddOnTabSelectedListener,
						global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListenerImplementor.__IsEmpty,
						RemoveOnTabSelectedListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creator passed to EventHelper. The implementor receives this TabsView as the sender of
		/// every event it raises.
		/// </summary>
		TabsView.IOnTabSelectedListenerImplementor __CreateIOnTabSelectedListenerImplementor ()
		{
			return new TabsView.IOnTabSelectedListenerImplementor (this);
		}

		/// <summary>
		/// Weak reference to the single implementor behind TabTapped, handled the same way as the
		/// TabSelected one.
		/// </summary>
		WeakReference? weak_implementor_AddOnTabTappedListener;

		/// <summary>
		/// On the first subscription, or after the weakly held implementor was collected, registers
		/// a new implementor with Java through AddOnTabTappedListener. It then appends the handler.
		/// </summary>
		public event EventHandler<DevExpress.Android.Navigation.TabsView.TabTappedEventArgs> TabTapped {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListener, global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListenerImplementor> (
						ref weak_implementor_AddOnTabTappedListener,
						__CreateIOnTabTappedListenerImplementor,
						AddOnTabTappedListener,
						__h => __h.Handler += value);
			}
			// Drops the handler and, once no handlers remain, unregisters the implementor through
			// RemoveOnTabTappedListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListener, global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListenerImplementor> (
						ref weak_implementor_AddOnTabTappedListener,
						global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListenerImplementor.__IsEmpty,
						RemoveOnTabTappedListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Supplies the implementor with this TabsView as its sender.
		/// </summary>
		TabsView.IOnTabTappedListenerImplementor __CreateIOnTabTappedListenerImplementor ()
		{
			return new TabsView.IOnTabTappedListenerImplementor (this);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/constructor[@name='TabsView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.devexpress.navigation.tabcontrol.TabControlAppearance']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/navigation/tabcontrol/TabControlAppearance;)V", "")]
		public unsafe TabsView (global::Android.Content.Context? context, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance? apperance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: a Context and a TabControlAppearance, returning void.
			const string __id = "(Landroid/content/Context;Lcom/devexpress/navigation/tabcontrol/TabControlAppearance;)V";
			// The base call passed a zero handle, so a nonzero handle here means a Java instance
			// is already bound to this wrapper. The constructor stops so that no second Java
			// object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two argument slots, one per constructor parameter. Null arguments go to Java as
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((apperance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apperance).Handle);
				// StartCreateInstance uses the runtime type of this object. For a managed
				// subclass, it instantiates the Java class standing for that subclass instead of
				// plain TabsView.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor
				// body. That way, virtual calls the Java constructor makes back into managed code
				// find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both managed arguments alive until the Java constructor has returned,
				// because __args holds only their raw handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (apperance);
			}
		}

		/// <summary>
		/// Callback cache for addOnTabSelectedListener.
		/// </summary>
		static Delegate? cb_addOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_;
#pragma warning disable 0169
		static Delegate GetAddOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_Handler ()
		{
			if (cb_addOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_ is null)
				cb_addOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_);
			return cb_addOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_;
		}

		/// <summary>
		/// Java call into a managed override of AddOnTabSelectedListener. It wraps the listener
		/// handle without owning it, and a Java null listener arrives as null despite the !.
		/// </summary>
		static void n_AddOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnTabSelectedListener (listener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='addOnTabSelectedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.TabsView.OnTabSelectedListener']]"
		[Register ("addOnTabSelectedListener", "(Lcom/devexpress/navigation/TabsView$OnTabSelectedListener;)V", "GetAddOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_Handler")]
		public virtual unsafe void AddOnTabSelectedListener (global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener? listener)
		{
			// Binds addOnTabSelectedListener, whose argument is the nested Java interface
			// TabsView$OnTabSelectedListener. The $ marks a nested Java type.
			const string __id = "addOnTabSelectedListener.(Lcom/devexpress/navigation/TabsView$OnTabSelectedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast takes the Java handle of the listener, which the TabSelected
				// implementor or any Java.Lang.Object-based listener provides. A null listener is
				// sent as null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Registration happens in Java, and this wrapper keeps no list of listeners. The
				// TabSelected event and direct calls to this method therefore register
				// independently.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for addOnTabTappedListener.
		/// </summary>
		static Delegate? cb_addOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_;
#pragma warning disable 0169
		static Delegate GetAddOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_Handler ()
		{
			if (cb_addOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_ is null)
				cb_addOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_);
			return cb_addOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_;
		}

		/// <summary>
		/// Wraps the Java listener handle without owning it and forwards to the managed method, so
		/// any override is reached.
		/// </summary>
		static void n_AddOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView.IOnTabTappedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnTabTappedListener (listener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='addOnTabTappedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.TabsView.OnTabTappedListener']]"
		[Register ("addOnTabTappedListener", "(Lcom/devexpress/navigation/TabsView$OnTabTappedListener;)V", "GetAddOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_Handler")]
		public virtual unsafe void AddOnTabTappedListener (global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListener? listener)
		{
			// Binds addOnTabTappedListener, which takes a TabsView$OnTabTappedListener.
			const string __id = "addOnTabTappedListener.(Lcom/devexpress/navigation/TabsView$OnTabTappedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Java keeps the registration. The TabTapped event uses this same method for its
				// implementor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener until the call returns.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for clearOnTabSelectedListener.
		/// </summary>
		static Delegate? cb_clearOnTabSelectedListener;
#pragma warning disable 0169
		static Delegate GetClearOnTabSelectedListenerHandler ()
		{
			if (cb_clearOnTabSelectedListener is null)
				cb_clearOnTabSelectedListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearOnTabSelectedListener);
			return cb_clearOnTabSelectedListener;
		}

		/// <summary>
		/// Forwards a Java-side clear to the managed method, reaching overrides.
		/// </summary>
		static void n_ClearOnTabSelectedListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearOnTabSelectedListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='clearOnTabSelectedListener' and count(parameter)=0]"
		[Register ("clearOnTabSelectedListener", "()V", "GetClearOnTabSelectedListenerHandler")]
		public virtual unsafe void ClearOnTabSelectedListener ()
		{
			// Binds clearOnTabSelectedListener, signature ()V.
			const string __id = "clearOnTabSelectedListener.()V";
			try {
				// Only the Java method runs. weak_implementor_AddOnTabSelectedListener and the
				// implementor's Handler are left as they are.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for clearOnTabTappedListener.
		/// </summary>
		static Delegate? cb_clearOnTabTappedListener;
#pragma warning disable 0169
		static Delegate GetClearOnTabTappedListenerHandler ()
		{
			if (cb_clearOnTabTappedListener is null)
				cb_clearOnTabTappedListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearOnTabTappedListener);
			return cb_clearOnTabTappedListener;
		}

		/// <summary>
		/// Forwards a Java-side clear to the managed method.
		/// </summary>
		static void n_ClearOnTabTappedListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearOnTabTappedListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='clearOnTabTappedListener' and count(parameter)=0]"
		[Register ("clearOnTabTappedListener", "()V", "GetClearOnTabTappedListenerHandler")]
		public virtual unsafe void ClearOnTabTappedListener ()
		{
			// Binds clearOnTabTappedListener, signature ()V.
			const string __id = "clearOnTabTappedListener.()V";
			try {
				// Only the Java method runs. weak_implementor_AddOnTabTappedListener and its
				// Handler are not touched.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getLayoutRect, whose delegate takes five ints and returns a handle.
		/// </summary>
		static Delegate? cb_getLayoutRect_IIIII;
#pragma warning disable 0169
		static Delegate GetGetLayoutRect_IIIIIHandler ()
		{
			if (cb_getLayoutRect_IIIII is null)
				cb_getLayoutRect_IIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int, IntPtr>) n_GetLayoutRect_IIIII);
			return cb_getLayoutRect_IIIII;
		}

		/// <summary>
		/// Passes the five ints to the managed method and gives Java a local reference to the
		/// resulting Rect, or zero for null.
		/// </summary>
		static IntPtr n_GetLayoutRect_IIIII (IntPtr jnienv, IntPtr native__this, int viewPortWidth, int viewPortHeight, int size, int thickness, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLayoutRect (viewPortWidth, viewPortHeight, size, thickness, offset));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getLayoutRect' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("getLayoutRect", "(IIIII)Landroid/graphics/Rect;", "GetGetLayoutRect_IIIIIHandler")]
		public virtual unsafe global::Android.Graphics.Rect? GetLayoutRect (int viewPortWidth, int viewPortHeight, int size, int thickness, int offset)
		{
			// Binds getLayoutRect: five ints in, a Rect out.
			const string __id = "getLayoutRect.(IIIII)Landroid/graphics/Rect;";
			try {
				// Arguments go in the order of the Java signature: viewPortWidth, viewPortHeight,
				// size, thickness, offset. Swapping two of the ints would still compile but hand
				// Java the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (viewPortWidth);
				__args [1] = new JniArgumentValue (viewPortHeight);
				__args [2] = new JniArgumentValue (size);
				__args [3] = new JniArgumentValue (thickness);
				__args [4] = new JniArgumentValue (offset);
				// Calls the Java method. For a subclass of TabsView, TabsView's own Java
				// implementation runs here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java Rect and takes over its local reference. A null result stays
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getLengthForIndicator' and count(parameter)=2 and parameter[1][@type='com.devexpress.navigation.tabs.views.TabItemView'] and parameter[2][@type='com.devexpress.navigation.common.Position']]"
		[Register ("getLengthForIndicator", "(Lcom/devexpress/navigation/tabs/views/TabItemView;Lcom/devexpress/navigation/common/Position;)I", "")]
		public static unsafe int GetLengthForIndicator (DevExpress.Android.Navigation.Tabs.Views.TabItemView? tabItem, DevExpress.Android.Navigation.Common.Position? position)
		{
			// Static Java method with no handler getter. Static members cannot be overridden, so
			// the Register connector string is empty.
			const string __id = "getLengthForIndicator.(Lcom/devexpress/navigation/tabs/views/TabItemView;Lcom/devexpress/navigation/common/Position;)I";
			try {
				// Both object arguments are sent as raw handles. Null becomes a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((tabItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tabItem).Handle);
				__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				// StaticMethods calls through the class rather than an instance, and returns the
				// Java int directly.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Both managed arguments stay alive until the static call returns.
				global::System.GC.KeepAlive (tabItem);
				global::System.GC.KeepAlive (position);
			}
		}

		/// <summary>
		/// Callback cache for getSelectedItem(int).
		/// </summary>
		static Delegate? cb_getSelectedItem_I;
#pragma warning disable 0169
		static Delegate GetGetSelectedItem_IHandler ()
		{
			if (cb_getSelectedItem_I is null)
				cb_getSelectedItem_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSelectedItem_I);
			return cb_getSelectedItem_I;
		}

		/// <summary>
		/// Java call into a managed override. It returns a local reference to the model for index,
		/// or zero.
		/// </summary>
		static IntPtr n_GetSelectedItem_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSelectedItem (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getSelectedItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSelectedItem", "(I)Lcom/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel;", "GetGetSelectedItem_IHandler")]
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel? GetSelectedItem (int index)
		{
			// Binds getSelectedItem, a method that takes an index, unlike the SelectedItemIndex
			// property. It returns an IReadonlyHeaderItemModel.
			const string __id = "getSelectedItem.(I)Lcom/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// The index is passed unchecked.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject for an interface type returns the bound implementation, or an invoker
				// over the Java object, and owns the local reference. A null result stays null.
				return global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getTabsLayout.
		/// </summary>
		static Delegate? cb_getTabsLayout;
#pragma warning disable 0169
		static Delegate GetGetTabsLayoutHandler ()
		{
			if (cb_getTabsLayout is null)
				cb_getTabsLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTabsLayout);
			return cb_getTabsLayout;
		}

		/// <summary>
		/// Gives Java a local reference to the layout returned by the managed method, or zero.
		/// </summary>
		static IntPtr n_GetTabsLayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTabsLayout ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='getTabsLayout' and count(parameter)=0]"
		[Register ("getTabsLayout", "()Landroid/view/ViewGroup;", "GetGetTabsLayoutHandler")]
		public virtual unsafe global::Android.Views.ViewGroup? GetTabsLayout ()
		{
			// Binds getTabsLayout. The result is typed as ViewGroup, so callers that need a
			// TabsLayout must cast.
			const string __id = "getTabsLayout.()Landroid/view/ViewGroup;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result and owns its local reference. A null result stays null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for onLayout. The Android layout pass calls onLayout from Java, and this
		/// delegate routes the call to a managed override.
		/// </summary>
		static Delegate? cb_onLayout_ZIIII;
#pragma warning disable 0169
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII is null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Receives the changed flag and the left, top, right and bottom edges from the framework,
		/// then calls the managed OnLayout.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (changed, l, t, r, b);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Binds onLayout, signature (ZIIII)V: the changed flag, then left, top, right and
			// bottom.
			const string __id = "onLayout.(ZIIII)V";
			try {
				// Five slots in Java parameter order. The bounds are passed through without
				// adjustment.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				// A managed subclass that overrides OnLayout and calls base lands here. Because
				// its runtime type differs from TabsView, the Java TabsView.onLayout runs
				// nonvirtually instead of dispatching back to the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for onPageScrolled, whose delegate has int, float and int parameters.
		/// </summary>
		static Delegate? cb_onPageScrolled_IFI;
#pragma warning disable 0169
		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI is null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, int>) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// Forwards a Java scroll notification to the managed method, so overrides are reached.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int position, float positionOffset, int positionOffsetPixels)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='onPageScrolled' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public virtual unsafe void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			// Binds onPageScrolled, signature (IFI)V: position, positionOffset as a float, then
			// positionOffsetPixels.
			const string __id = "onPageScrolled.(IFI)V";
			try {
				// For example, position 2, positionOffset 0.5f and positionOffsetPixels 240 are
				// sent as those three values in that order. Nothing is rounded or derived here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (position);
				__args [1] = new JniArgumentValue (positionOffset);
				__args [2] = new JniArgumentValue (positionOffsetPixels);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for removeOnTabSelectedListener.
		/// </summary>
		static Delegate? cb_removeOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_Handler ()
		{
			if (cb_removeOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_ is null)
				cb_removeOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_);
			return cb_removeOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_;
		}

		/// <summary>
		/// Wraps the listener handle without owning it and forwards to the managed method.
		/// </summary>
		static void n_RemoveOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnTabSelectedListener (listener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='removeOnTabSelectedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.TabsView.OnTabSelectedListener']]"
		[Register ("removeOnTabSelectedListener", "(Lcom/devexpress/navigation/TabsView$OnTabSelectedListener;)V", "GetRemoveOnTabSelectedListener_Lcom_devexpress_navigation_TabsView_OnTabSelectedListener_Handler")]
		public virtual unsafe void RemoveOnTabSelectedListener (global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener? listener)
		{
			// Binds removeOnTabSelectedListener, which takes a TabsView$OnTabSelectedListener.
			const string __id = "removeOnTabSelectedListener.(Lcom/devexpress/navigation/TabsView$OnTabSelectedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the listener's Java handle. A null listener becomes a null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The TabSelected event calls this once its last handler has been removed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until Java has its handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for removeOnTabTappedListener.
		/// </summary>
		static Delegate? cb_removeOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_Handler ()
		{
			if (cb_removeOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_ is null)
				cb_removeOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_);
			return cb_removeOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_;
		}

		/// <summary>
		/// Wraps the listener handle without owning it and forwards to the managed method.
		/// </summary>
		static void n_RemoveOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView.IOnTabTappedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnTabTappedListener (listener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='removeOnTabTappedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.TabsView.OnTabTappedListener']]"
		[Register ("removeOnTabTappedListener", "(Lcom/devexpress/navigation/TabsView$OnTabTappedListener;)V", "GetRemoveOnTabTappedListener_Lcom_devexpress_navigation_TabsView_OnTabTappedListener_Handler")]
		public virtual unsafe void RemoveOnTabTappedListener (global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListener? listener)
		{
			// Binds removeOnTabTappedListener, which takes a TabsView$OnTabTappedListener.
			const string __id = "removeOnTabTappedListener.(Lcom/devexpress/navigation/TabsView$OnTabTappedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Called by the TabTapped remove accessor once the implementor has no handlers
				// left.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until the Java call returns.
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for scrollToSelectedItem.
		/// </summary>
		static Delegate? cb_scrollToSelectedItem;
#pragma warning disable 0169
		static Delegate GetScrollToSelectedItemHandler ()
		{
			if (cb_scrollToSelectedItem is null)
				cb_scrollToSelectedItem = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ScrollToSelectedItem);
			return cb_scrollToSelectedItem;
		}

		/// <summary>
		/// Forwards the Java call to the managed method, so overrides are reached.
		/// </summary>
		static void n_ScrollToSelectedItem (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToSelectedItem ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='scrollToSelectedItem' and count(parameter)=0]"
		[Register ("scrollToSelectedItem", "()V", "GetScrollToSelectedItemHandler")]
		public virtual unsafe void ScrollToSelectedItem ()
		{
			// Binds scrollToSelectedItem, signature ()V: no arguments and no result.
			const string __id = "scrollToSelectedItem.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setAdapter, whose delegate takes two object handles.
		/// </summary>
		static Delegate? cb_setAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetSetAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_setAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Landroid_view_ViewGroup_ is null)
				cb_setAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Landroid_view_ViewGroup_);
			return cb_setAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps the adapter and container handles without owning them, then calls the managed
		/// SetAdapter. Java nulls arrive as null.
		/// </summary>
		static void n_SetAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var adapter = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			var container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			__this.SetAdapter (adapter!, container!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='setAdapter' and count(parameter)=2 and parameter[1][@type='com.devexpress.navigation.tabcontrol.ITabControlAdapter'] and parameter[2][@type='android.view.ViewGroup']]"
		[Register ("setAdapter", "(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter;Landroid/view/ViewGroup;)V", "GetSetAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe void SetAdapter (global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter? adapter, global::Android.Views.ViewGroup? container)
		{
			// Binds setAdapter, which takes an ITabControlAdapter and an android.view.ViewGroup
			// container.
			const string __id = "setAdapter.(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter;Landroid/view/ViewGroup;)V";
			try {
				// Two slots in Java parameter order: adapter first, container second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java has received both handles.
				global::System.GC.KeepAlive (adapter);
				global::System.GC.KeepAlive (container);
			}
		}

		/// <summary>
		/// Callback cache for setAppearance.
		/// </summary>
		static Delegate? cb_setAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_;
#pragma warning disable 0169
		static Delegate GetSetAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_Handler ()
		{
			if (cb_setAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_ is null)
				cb_setAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_);
			return cb_setAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_;
		}

		/// <summary>
		/// Wraps the Java appearance object and calls the managed SetAppearance.
		/// </summary>
		static void n_SetAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appearance)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var appearance = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (native_appearance, JniHandleOwnership.DoNotTransfer);
			__this.SetAppearance (appearance!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='setAppearance' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabcontrol.TabControlAppearance']]"
		[Register ("setAppearance", "(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance;)V", "GetSetAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_Handler")]
		public virtual unsafe void SetAppearance (global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance? appearance)
		{
			// Binds setAppearance, which takes a TabControlAppearance, the same type the
			// constructor takes.
			const string __id = "setAppearance.(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null appearance is sent as a null reference.
				__args [0] = new JniArgumentValue ((appearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appearance).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the appearance wrapper alive for the duration of the call.
				global::System.GC.KeepAlive (appearance);
			}
		}

		/// <summary>
		/// Callback cache for setSelectedItem.
		/// </summary>
		static Delegate? cb_setSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_;
#pragma warning disable 0169
		static Delegate GetSetSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_Handler ()
		{
			if (cb_setSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_ is null)
				cb_setSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_);
			return cb_setSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_;
		}

		/// <summary>
		/// Wraps the Java HeaderItemModel and calls the managed SetSelectedItem.
		/// </summary>
		static void n_SetSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedItem (item!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='setSelectedItem' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.HeaderItemModel']]"
		[Register ("setSelectedItem", "(Lcom/devexpress/navigation/tabs/models/HeaderItemModel;)V", "GetSetSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_Handler")]
		public virtual unsafe void SetSelectedItem (global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel? item)
		{
			// SetSelectedItem takes a HeaderItemModel, while GetSelectedItem returns the
			// IReadonlyHeaderItemModel interface. The two are different types.
			const string __id = "setSelectedItem.(Lcom/devexpress/navigation/tabs/models/HeaderItemModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as a null reference.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the item wrapper alive until the call returns.
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Callback cache for setViewPort.
		/// </summary>
		static Delegate? cb_setViewPort_II;
#pragma warning disable 0169
		static Delegate GetSetViewPort_IIHandler ()
		{
			if (cb_setViewPort_II is null)
				cb_setViewPort_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetViewPort_II);
			return cb_setViewPort_II;
		}

		/// <summary>
		/// Forwards the width and height from Java to the managed method.
		/// </summary>
		static void n_SetViewPort_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetViewPort (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView']/method[@name='setViewPort' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setViewPort", "(II)V", "GetSetViewPort_IIHandler")]
		public virtual unsafe void SetViewPort (int width, int height)
		{
			// Binds setViewPort, signature (II)V: width, then height.
			const string __id = "setViewPort.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// For example, SetViewPort(1080, 1920) sends width 1080 in the first slot and
				// height 1920 in the second.
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView.OnTabSelectedListener']"
		[Register ("com/devexpress/navigation/TabsView$OnTabSelectedListener", DoNotGenerateAcw=true)]
		internal class IOnTabSelectedListenerInvoker : global::Java.Lang.Object, IOnTabSelectedListener {
			/// <summary>
			/// Member table for the Java OnTabSelectedListener interface. This Invoker wraps Java
			/// objects that implement the interface so managed code can call them, and the runtime
			/// picks it through the interface's Register attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabsView$OnTabSelectedListener", typeof (IOnTabSelectedListenerInvoker));

			/// <summary>
			/// Per-instance global reference to the concrete Java class of the wrapped object. It
			/// is created in the constructor and deleted in Dispose, and method IDs are looked up
			/// on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface class itself, used by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete class of the wrapped object rather than the interface
				// class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Converts a raw handle to the interface through Java.Lang.Object.GetObject, which
			/// reuses an existing peer or creates an Invoker.
			/// </summary>
			public static global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle whose object does not
			/// implement the interface is rejected with InvalidCastException before the base class
			/// takes the reference.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.TabsView.OnTabSelectedListener"));
				// Returns the handle unchanged when the check passes.
				return handle;
			}

			/// <summary>
			/// Frees the class reference taken in the constructor, then disposes the base object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check, together with the reset below, makes a second Dispose skip the
				// delete instead of freeing the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal runs last and releases the wrapped object's own reference.
				base.Dispose (disposing);
			}

			public IOnTabSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets a local reference to the runtime class of the wrapped object.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promotes it to a global reference so it stays valid beyond the current JNI frame
				// for later method lookups.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback cache for onTabSelected, used when native methods are registered for a Java
			/// class that stands for a managed implementation.
			/// </summary>
			static Delegate? cb_onTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II;
#pragma warning disable 0169
			static Delegate GetOnTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_IIHandler ()
			{
				if (cb_onTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II is null)
					cb_onTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II);
				return cb_onTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II;
			}

			/// <summary>
			/// Java calls a managed implementation through this. It finds the managed implementer
			/// and the TabItemView wrapper, neither taking ownership, and calls OnTabSelected with
			/// p1 and p2 unchanged.
			/// </summary>
			static void n_OnTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView.IOnTabSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.Tabs.Views.TabItemView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnTabSelected (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onTabSelected on class_ref. It is looked up on this instance's first
			/// call and reused afterward.
			/// </summary>
			IntPtr id_onTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II;
			public unsafe void OnTabSelected (DevExpress.Android.Navigation.Tabs.Views.TabItemView? p0, int p1, int p2)
			{
				if (id_onTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II == IntPtr.Zero)
					id_onTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II = JNIEnv.GetMethodID (class_ref, "onTabSelected", "(Lcom/devexpress/navigation/tabs/views/TabItemView;II)V");
				// Three JValue slots for the object handle and the two ints, in signature order.
				JValue* __args = stackalloc JValue [3];
				// A null p0 is sent as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Calls through JNI virtual dispatch on the wrapped object, so its own Java
				// implementation runs. A Java exception surfaces as a managed one.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_II, __args);
			}

	}

		/// <summary>
		/// Event data for TabSelected. It stores the three values from the Java callback unchanged
		/// and exposes them as P0, P1 and P2.
		/// </summary>
		public class TabSelectedEventArgs : global::System.EventArgs {

			public TabSelectedEventArgs (DevExpress.Android.Navigation.Tabs.Views.TabItemView? p0, int p1, int p2)
			{
				// Stored with ! into a non-nullable field, but a null TabItemView from Java still
				// ends up in P0 as null.
				this.p0 = p0!;
				this.p1 = p1;
				this.p2 = p2;
			}

			DevExpress.Android.Navigation.Tabs.Views.TabItemView p0;
			public DevExpress.Android.Navigation.Tabs.Views.TabItemView P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Registered under its own Java class name. A Java class with this name backs the object,
		/// and its onTabSelected calls land in the managed OnTabSelected below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/TabsView_OnTabSelectedListenerImplementor")]
		internal sealed class IOnTabSelectedListenerImplementor : global::Java.Lang.Object, IOnTabSelectedListener {

			/// <summary>
			/// Object reported as the sender of each event.
			/// __CreateIOnTabSelectedListenerImplementor passes the TabsView.
			/// </summary>
			object sender;

			public IOnTabSelectedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/TabsView_OnTabSelectedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor on the handle that the base constructor
				// obtained from StartCreateInstance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate holding every TabSelected handler. EventHelper adds handlers to
			/// it and removes them.
			/// </summary>
			public EventHandler<DevExpress.Android.Navigation.TabsView.TabSelectedEventArgs>? Handler;
			/// <summary>
			/// Called from Java for each tab selection. It copies Handler to a local first, so a
			/// handler removed on another thread between the null check and the call cannot leave a
			/// null delegate to invoke.
			/// </summary>
			public void OnTabSelected (DevExpress.Android.Navigation.Tabs.Views.TabItemView? p0, int p1, int p2)
			{
				var __h = Handler;
				// With no handlers, the callback does nothing.
				if (__h != null)
					__h (sender, new DevExpress.Android.Navigation.TabsView.TabSelectedEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// Tells EventHelper when the last handler is gone, so it can unregister this object
			/// from Java.
			/// </summary>
			internal static bool __IsEmpty (DevExpress.Android.Navigation.TabsView.IOnTabSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView.OnTabTappedListener']"
		[Register ("com/devexpress/navigation/TabsView$OnTabTappedListener", DoNotGenerateAcw=true)]
		internal class IOnTabTappedListenerInvoker : global::Java.Lang.Object, IOnTabTappedListener {
			/// <summary>
			/// Member table for the Java OnTabTappedListener interface. This Invoker lets managed
			/// code call a Java implementation of that interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabsView$OnTabTappedListener", typeof (IOnTabTappedListenerInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, owned by this Invoker
			/// until Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle, used only for the instance-of test in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Lookups use the concrete class, not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Reuses an existing peer for the handle or creates an Invoker over it.
			/// </summary>
			public static global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabsView.IOnTabTappedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose Java object does not implement OnTabTappedListener, before the
			/// base constructor stores the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.TabsView.OnTabTappedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is zeroed after deletion, so a repeated Dispose does not delete it
				// again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnTabTappedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets a local reference to the concrete class, which is turned into a global one
				// and then released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback cache for onTabTapped. Its delegate returns the boolean result to Java.
			/// </summary>
			static Delegate? cb_onTabTapped_I;
#pragma warning disable 0169
			static Delegate GetOnTabTapped_IHandler ()
			{
				if (cb_onTabTapped_I is null)
					cb_onTabTapped_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_OnTabTapped_I);
				return cb_onTabTapped_I;
			}

			/// <summary>
			/// Java calls the managed implementation here and gets its boolean answer back.
			/// </summary>
			static bool n_OnTabTapped_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView.IOnTabTappedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.OnTabTapped (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onTabTapped, looked up lazily on the concrete class.
			/// </summary>
			IntPtr id_onTabTapped_I;
			public unsafe bool OnTabTapped (int p0)
			{
				if (id_onTabTapped_I == IntPtr.Zero)
					id_onTabTapped_I = JNIEnv.GetMethodID (class_ref, "onTabTapped", "(I)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls onTabTapped virtually on the wrapped Java object and returns its boolean.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onTabTapped_I, __args);
			}

	}

		/// <summary>
		/// Event data for TabTapped. Handled is writable so handlers can decide the boolean that
		/// goes back to Java.
		/// </summary>
		public class TabTappedEventArgs : global::System.EventArgs {

			public TabTappedEventArgs (bool handled, int p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			/// <summary>
			/// Starts with the value the implementor passes in, true, and is read back after all
			/// handlers have run.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Java-visible listener behind TabTapped. A Java class under this name forwards
		/// onTabTapped to the managed method below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/TabsView_OnTabTappedListenerImplementor")]
		internal sealed class IOnTabTappedListenerImplementor : global::Java.Lang.Object, IOnTabTappedListener {

			/// <summary>
			/// Sender for each event: the TabsView that created this implementor.
			/// </summary>
			object sender;

			public IOnTabTappedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/TabsView_OnTabTappedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Completes the Java construction with the no-argument constructor.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Holds all TabTapped handlers, which EventHelper adds and removes.
			/// </summary>
			public EventHandler<DevExpress.Android.Navigation.TabsView.TabTappedEventArgs>? Handler;
			/// <summary>
			/// Produces the answer Java gets from onTabTapped.
			/// </summary>
			public bool OnTabTapped (int p0)
			{
				var __h = Handler;
				// With no handlers, it returns false, the default bool, without creating event
				// data.
				if (__h == null)
					return default;
				// Handled starts as true, so a handler that never touches it reports true. For
				// example, a single handler that sets Handled = false makes Java receive false.
				var __e = new DevExpress.Android.Navigation.TabsView.TabTappedEventArgs (true, p0);
				// All handlers in the multicast delegate share one args object, so the last one to
				// set Handled decides the result.
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// EventHelper calls this after each removal. A true result lets it unregister this
			/// listener from Java.
			/// </summary>
			internal static bool __IsEmpty (DevExpress.Android.Navigation.TabsView.IOnTabTappedListenerImplementor value)
			{
				return value.Handler == null;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView.TabsLayout']"
		[Register ("com/devexpress/navigation/TabsView$TabsLayout", DoNotGenerateAcw=true)]
		public class TabsLayout : global::Android.Views.ViewGroup {
			/// <summary>
			/// Member table for the Java inner class TabsView$TabsLayout, a ViewGroup nested in
			/// TabsView.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabsView$TabsLayout", typeof (TabsLayout));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080", Justification = "_members.ManagedPeerType is DynamicallyAccessedMembers(PublicConstructors) which preserves parent type's constructors.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java TabsLayout handle without calling any Java constructor.
			/// </summary>
			protected TabsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Callback cache for createLayout.
			/// </summary>
			static Delegate? cb_createLayout;
#pragma warning disable 0169
			static Delegate GetCreateLayoutHandler ()
			{
				if (cb_createLayout is null)
					cb_createLayout = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateLayout);
				return cb_createLayout;
			}

			/// <summary>
			/// Java call into a managed override of CreateLayout.
			/// </summary>
			static void n_CreateLayout (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView.TabsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CreateLayout ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath legacyConstructor reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView.TabsLayout']/constructor[@name='TabsView.TabsLayout' and count(parameter)=2 and parameter[1][@type='com.devexpress.navigation.TabsView'] and parameter[2][@type='android.content.Context']]"
			[Register (".ctor", "(Lcom/devexpress/navigation/TabsView;Landroid/content/Context;)V", "")]
			public unsafe TabsLayout (global::DevExpress.Android.Navigation.TabsView __self, global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built at run time rather than as a constant. The first parameter of the Java
				// constructor is the outer TabsView, and its JNI name is taken from the declaring
				// type of this wrapper's runtime type.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (((object) this).GetType ().DeclaringType) + ";Landroid/content/Context;)V";
				// A handle that is already set means a Java object is already bound, so no second
				// one is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					// The outer TabsView goes first and the context second, matching the Java
					// constructor.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Uses the runtime type, so a managed subclass gets its own Java counterpart.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Attaches the handle before FinishCreateInstance runs the Java constructor,
					// so callbacks from that constructor find this wrapper.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer TabsView and the context alive until the Java constructor
					// has returned.
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView.TabsLayout']/method[@name='createLayout' and count(parameter)=0]"
			[Register ("createLayout", "()V", "GetCreateLayoutHandler")]
			public virtual unsafe void CreateLayout ()
			{
				// Binds createLayout, signature ()V.
				const string __id = "createLayout.()V";
				try {
					// No arguments, so the argument pointer is null.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// A separate callback cache from TabsView's onLayout, because TabsLayout is a
			/// different Java class with its own registration.
			/// </summary>
			static Delegate? cb_onLayout_ZIIII;
#pragma warning disable 0169
			static Delegate GetOnLayout_ZIIIIHandler ()
			{
				if (cb_onLayout_ZIIII is null)
					cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
				return cb_onLayout_ZIIII;
			}

			/// <summary>
			/// Routes the Java layout pass for TabsLayout to the managed OnLayout, reaching
			/// overrides.
			/// </summary>
			static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
			{
				var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Navigation.TabsView.TabsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLayout (changed, l, t, r, b);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='TabsView.TabsLayout']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
			[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
			protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
			{
				// Same onLayout shape as on TabsView, but looked up in TabsLayout's member table.
				const string __id = "onLayout.(ZIIII)V";
				try {
					// The changed flag, then left, top, right and bottom, in Java order.
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (changed);
					__args [1] = new JniArgumentValue (l);
					__args [2] = new JniArgumentValue (t);
					__args [3] = new JniArgumentValue (r);
					__args [4] = new JniArgumentValue (b);
					// For a managed subclass, this runs TabsLayout's Java onLayout nonvirtually
					// instead of re-entering the override.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation']/interface[@name='TabsView.OnTabSelectedListener']"
		[Register ("com/devexpress/navigation/TabsView$OnTabSelectedListener", "", "DevExpress.Android.Navigation.TabsView/IOnTabSelectedListenerInvoker")]
		public interface IOnTabSelectedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/interface[@name='TabsView.OnTabSelectedListener']/method[@name='onTabSelected' and count(parameter)=3 and parameter[1][@type='com.devexpress.navigation.tabs.views.TabItemView'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("onTabSelected", "(Lcom/devexpress/navigation/tabs/views/TabItemView;II)V", "GetOnTabSelected_Lcom_devexpress_navigation_tabs_views_TabItemView_IIHandler:DevExpress.Android.Navigation.TabsView/IOnTabSelectedListenerInvoker, DevExpress.Android.Navigation")]
			void OnTabSelected (DevExpress.Android.Navigation.Tabs.Views.TabItemView? p0, int p1, int p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation']/interface[@name='TabsView.OnTabTappedListener']"
		[Register ("com/devexpress/navigation/TabsView$OnTabTappedListener", "", "DevExpress.Android.Navigation.TabsView/IOnTabTappedListenerInvoker")]
		public interface IOnTabTappedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/interface[@name='TabsView.OnTabTappedListener']/method[@name='onTabTapped' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onTabTapped", "(I)Z", "GetOnTabTapped_IHandler:DevExpress.Android.Navigation.TabsView/IOnTabTappedListenerInvoker, DevExpress.Android.Navigation")]
			bool OnTabTapped (int p0);
		}
	}
}
