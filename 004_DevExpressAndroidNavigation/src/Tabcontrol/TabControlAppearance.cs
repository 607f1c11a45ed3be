/*
 * Wraps a Java tab-control appearance object for C#. Each property forwards its get and set
 * through JNI to the matching Java getter and setter, keyed in the static _members cache. The
 * static n_* methods carry calls the other way, from Java into managed overrides. The ten .NET
 * events share one listener implementor: the first subscription creates it and registers it with
 * the Java object through AddOnAppearanceProperyChangeListener. Java calls back into it through
 * the invoker's static callbacks, and it raises the matching event with this appearance as sender.
 * Removing the last handler unregisters it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabcontrol
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabcontrol/TabControlAppearance", DoNotGenerateAcw=true)]
	public class TabControlAppearance
		: global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/field[@name='DEFAULT_SHADOW_COLOR']"
		[Register ("DEFAULT_SHADOW_COLOR")]
		public static int DefaultShadowColor {
			// Unlike the const values that follow, which are copied into calling code when it
			// compiles, this value is read from the Java static field on every access. The id
			// joins the field name with its JNI type code I (int).
			get {
				const string __id = "DEFAULT_SHADOW_COLOR.I";
				// StaticFields looks up the field ID through _members on first use and reuses it
				// afterwards, then reads the int with a JNI static-field get.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/field[@name='DEFAULT_SHADOW_COLOR_END']"
		[Register ("DEFAULT_SHADOW_COLOR_END")]
		public const int DefaultShadowColorEnd = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/field[@name='DEFAULT_SHADOW_SIZE']"
		[Register ("DEFAULT_SHADOW_SIZE")]
		public const int DefaultShadowSize = (int) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/field[@name='INDICATOR_SIZE']"
		[Register ("INDICATOR_SIZE")]
		public const int IndicatorSize = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/field[@name='MATCH_SHADOW_HEIGHT']"
		[Register ("MATCH_SHADOW_HEIGHT")]
		public const int MatchShadowHeight = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/field[@name='SCROLLABLE_MODE_INDENT']"
		[Register ("SCROLLABLE_MODE_INDENT")]
		public const int ScrollableModeIndent = (int) 52;
		/// <summary>
		/// Handle of the Java class, taken from the type peer that _members holds. The handle
		/// belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's shared member cache, so every instance looks
		/// up methods and fields through the same _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull'", Justification = "This is generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of this binding level to the runtime. The handle is borrowed from
		/// _members, like class_ref, and is not released here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered with _members, which is TabControlAppearance itself,
		/// not the runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single static cache that ties the Java class name to this managed type. Method and field
		/// IDs are resolved lazily by the "name.signature" keys used throughout this class and
		/// reused after the first call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabcontrol/TabControlAppearance", typeof (TabControlAppearance));

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base whether the passed
		/// reference is only borrowed or is owned, so that it can be released once a reference of
		/// its own has been taken.
		/// </summary>
		protected TabControlAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/constructor[@name='TabControlAppearance' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TabControlAppearance () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the Java object already exists and this
			// managed peer is being attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;


			try {

				// Starts construction for the runtime type. For TabControlAppearance itself the
				// Java object is created directly. For a managed subclass its Java wrapper class
				// is used instead, so that Java calls can reach the overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference. The wrapper keeps its own handle and
				// the local reference is released.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction after the handle is set; for a subclass the Java
				// constructor runs here. The order is start, then set handle, then finish, and it
				// must stay that way.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshaling delegate for the Java getter. Holding it in a static field keeps it
		/// reachable, so the native entry point handed to the JVM stays valid for the life of the
		/// process.
		/// </summary>
		static global::System.Delegate? cb_getHeaderIndicatorColor;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it when it binds a
		/// managed subclass that overrides HeaderIndicatorColor, and it returns a delegate wrapping
		/// n_GetHeaderIndicatorColor so that managed exceptions are reported to Java.
		/// </summary>
		static global::System.Delegate GetGetHeaderIndicatorColorHandler ()
		{
			// The delegate is built on the first request and the same instance is returned
			// afterwards. Its delegate type has to match n_GetHeaderIndicatorColor's parameters
			// and return type exactly.
			if (cb_getHeaderIndicatorColor == null)
				cb_getHeaderIndicatorColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderIndicatorColor);
			return cb_getHeaderIndicatorColor;
		}

		/// <summary>
		/// Java calls this entry point when getHeaderIndicatorColor runs on the Java peer of a
		/// managed subclass. jnienv is the calling thread's JNI environment, and native__this is
		/// the Java object the call was made on.
		/// </summary>
		static int n_GetHeaderIndicatorColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a local reference that the JVM owns
			// for the length of the call. GetObject returns the existing managed peer for it, and
			// the ! assumes such a peer exists.
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				// Reads through the virtual property, so a subclass override supplies the int that
				// goes back to Java.
				var __result = __this.HeaderIndicatorColor;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the setter callback. It is kept alive for the same reason as
		/// cb_getHeaderIndicatorColor.
		/// </summary>
		static global::System.Delegate? cb_setHeaderIndicatorColor_I;
		/// <summary>
		/// The setter's Register attribute names this method. It wraps n_SetHeaderIndicatorColor_I
		/// once, on first request.
		/// </summary>
		static global::System.Delegate GetSetHeaderIndicatorColor_IHandler ()
		{
			if (cb_setHeaderIndicatorColor_I == null)
				cb_setHeaderIndicatorColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeaderIndicatorColor_I);
			return cb_setHeaderIndicatorColor_I;
		}

		/// <summary>
		/// Java calls this when setHeaderIndicatorColor runs on a managed subclass's peer. The int
		/// arrives as it is, with no conversion.
		/// </summary>
		static void n_SetHeaderIndicatorColor_I (IntPtr jnienv, IntPtr native__this, int indicatorColor)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual setter lets an override see the value. If the override
			// calls base, the value goes back to Java through the non-virtual path.
			__this.HeaderIndicatorColor = indicatorColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int color value passed through unchanged in both directions. This side does no range
		/// or format check; whatever int is set is what Java receives.
		/// </summary>
		public unsafe virtual int HeaderIndicatorColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderIndicatorColor' and count(parameter)=0]"
			[Register ("getHeaderIndicatorColor", "()I", "GetGetHeaderIndicatorColorHandler")]
			get {
				const string __id = "getHeaderIndicatorColor.()I";
				try {
					// Calls the Java method virtually when this object is exactly
					// TabControlAppearance. For a managed subclass the call is non-virtual on the
					// bound class, so an override that reads base.HeaderIndicatorColor reaches
					// Java instead of calling itself again.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderIndicatorColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderIndicatorColor", "(I)V", "GetSetHeaderIndicatorColor_IHandler")]
			set {
				// (I)V: one int argument and a void result.
				const string __id = "setHeaderIndicatorColor.(I)V";
				try {
					// The one-slot argument array lives on the stack, so setting the property
					// allocates nothing on the managed heap. The pointer is valid only until this
					// method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Returns when the Java setter returns. A Java exception thrown by the setter
					// comes back here as a managed exception.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the float getter callback. The static field keeps the native entry
		/// point alive.
		/// </summary>
		static global::System.Delegate? cb_getHeaderIndicatorHeight;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for n_GetHeaderIndicatorHeight, creating it on first use. Its
		/// delegate type matches a float return.
		/// </summary>
		static global::System.Delegate GetGetHeaderIndicatorHeightHandler ()
		{
			if (cb_getHeaderIndicatorHeight == null)
				cb_getHeaderIndicatorHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderIndicatorHeight);
			return cb_getHeaderIndicatorHeight;
		}

		/// <summary>
		/// Entry point for getHeaderIndicatorHeight on a managed subclass's peer. The float result
		/// crosses JNI as a 32-bit value with no rounding.
		/// </summary>
		static float n_GetHeaderIndicatorHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				// Goes through the virtual property, so an override's value is the one Java
				// receives.
				var __result = __this.HeaderIndicatorHeight;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the float setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderIndicatorHeight_F;
		/// <summary>
		/// Builds the delegate for n_SetHeaderIndicatorHeight_F once and then reuses it.
		/// </summary>
		static global::System.Delegate GetSetHeaderIndicatorHeight_FHandler ()
		{
			if (cb_setHeaderIndicatorHeight_F == null)
				cb_setHeaderIndicatorHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderIndicatorHeight_F);
			return cb_setHeaderIndicatorHeight_F;
		}

		/// <summary>
		/// The Java parameter is named indicatorSize, but the value simply becomes
		/// HeaderIndicatorHeight. No scaling or unit conversion happens in between.
		/// </summary>
		static void n_SetHeaderIndicatorHeight_F (IntPtr jnienv, IntPtr native__this, float indicatorSize)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderIndicatorHeight = indicatorSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float in both directions, marked F in the signatures. Java float and C# float are both
		/// 32-bit IEEE values, so for example 2.5f is read back as exactly 2.5f unless Java changes
		/// it.
		/// </summary>
		public unsafe virtual float HeaderIndicatorHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderIndicatorHeight' and count(parameter)=0]"
			[Register ("getHeaderIndicatorHeight", "()F", "GetGetHeaderIndicatorHeightHandler")]
			get {
				// ()F: no arguments and a float result.
				const string __id = "getHeaderIndicatorHeight.()F";
				try {
					// Uses the float-returning invoke. The invoke kind must agree with the
					// signature's return code, or the JNI call reads the wrong result type.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderIndicatorHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderIndicatorHeight", "(F)V", "GetSetHeaderIndicatorHeight_FHandler")]
			set {
				// (F)V: one float argument and a void result.
				const string __id = "setHeaderIndicatorHeight.(F)V";
				try {
					// The float is stored directly in the one stack slot.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Same dispatch rule as the getters: virtual for the exact type, non-virtual
					// for a managed subclass.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the boolean getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderIndicatorVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Returns the wrapper for n_GetHeaderIndicatorVisibility, built on the first call.
		/// </summary>
		static global::System.Delegate GetGetHeaderIndicatorVisibilityHandler ()
		{
			if (cb_getHeaderIndicatorVisibility == null)
				cb_getHeaderIndicatorVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHeaderIndicatorVisibility);
			return cb_getHeaderIndicatorVisibility;
		}

		/// <summary>
		/// Java calls this for getHeaderIndicatorVisibility on a managed subclass's peer. The C#
		/// bool is marshaled back to Java as a JNI boolean.
		/// </summary>
		static bool n_GetHeaderIndicatorVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				// Reads the virtual property, so an override decides the answer Java gets.
				var __result = __this.HeaderIndicatorVisibility;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the boolean setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderIndicatorVisibility_Z;
		/// <summary>
		/// Builds the wrapper around n_SetHeaderIndicatorVisibility_Z once.
		/// </summary>
		static global::System.Delegate GetSetHeaderIndicatorVisibility_ZHandler ()
		{
			if (cb_setHeaderIndicatorVisibility_Z == null)
				cb_setHeaderIndicatorVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHeaderIndicatorVisibility_Z);
			return cb_setHeaderIndicatorVisibility_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives already converted to a C# bool named visibility.
		/// </summary>
		static void n_SetHeaderIndicatorVisibility_Z (IntPtr jnienv, IntPtr native__this, bool visibility)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes the value through the virtual setter so an override is run.
			__this.HeaderIndicatorVisibility = visibility;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Java boolean, marked Z in both signatures, exposed as a C# bool.
		/// </summary>
		public unsafe virtual bool HeaderIndicatorVisibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderIndicatorVisibility' and count(parameter)=0]"
			[Register ("getHeaderIndicatorVisibility", "()Z", "GetGetHeaderIndicatorVisibilityHandler")]
			get {
				// ()Z: no arguments and a boolean result.
				const string __id = "getHeaderIndicatorVisibility.()Z";
				try {
					// The boolean-returning invoke converts the JNI boolean result into a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderIndicatorVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHeaderIndicatorVisibility", "(Z)V", "GetSetHeaderIndicatorVisibility_ZHandler")]
			set {
				// (Z)V: one boolean argument and a void result.
				const string __id = "setHeaderIndicatorVisibility.(Z)V";
				try {
					// A single stack slot holds the bool for the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the object-returning getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderItemAppearance;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for n_GetHeaderItemAppearance on first request. Its delegate type
		/// returns a handle, not a managed object.
		/// </summary>
		static global::System.Delegate GetGetHeaderItemAppearanceHandler ()
		{
			if (cb_getHeaderItemAppearance == null)
				cb_getHeaderItemAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderItemAppearance);
			return cb_getHeaderItemAppearance;
		}

		/// <summary>
		/// Java calls this for getHeaderItemAppearance on a managed subclass's peer. The result has
		/// to go back as a JNI reference handle.
		/// </summary>
		static IntPtr n_GetHeaderItemAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				// Returns a new local reference for the value, which the JVM takes over when this
				// native method returns. A null property gives a zero handle, which Java reads as
				// null.
				var __result = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.HeaderItemAppearance);
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the object-taking setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderItemAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_;
		/// <summary>
		/// Builds the wrapper for n_SetHeaderItemAppearance_... once. The long name carries the
		/// parameter's Java type so that overloads stay distinct.
		/// </summary>
		static global::System.Delegate GetSetHeaderItemAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_Handler ()
		{
			if (cb_setHeaderItemAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_ == null)
				cb_setHeaderItemAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderItemAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_);
			return cb_setHeaderItemAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_;
		}

		/// <summary>
		/// native_headerItemAppearance is the raw JNI reference Java passed. It can be zero when
		/// Java passes null.
		/// </summary>
		static void n_SetHeaderItemAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_headerItemAppearance)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is borrowed, hence DoNotTransfer. A zero handle gives null despite the
			// ! annotation, and that null is passed on to the setter unchanged.
			global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance? headerItemAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance> (native_headerItemAppearance, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter so a managed override receives the wrapper.
			__this.HeaderItemAppearance = headerItemAppearance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable because Java may return null and callers may set null. The value is a bound
		/// wrapper object, not a copy, so both sides work on the same Java instance.
		/// </summary>
		public unsafe virtual global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance? HeaderItemAppearance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderItemAppearance' and count(parameter)=0]"
			[Register ("getHeaderItemAppearance", "()Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;", "GetGetHeaderItemAppearanceHandler")]
			get {
				// ()L...; : no arguments, returning an object of the named Java class.
				const string __id = "getHeaderItemAppearance.()Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;";
				try {
					// Returns a local JNI reference that is owned by this call until it is handed
					// on.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take over the local reference and release
					// it. It reuses an existing managed peer for the same Java object, or else
					// creates a wrapper; a zero handle gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderItemAppearance' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.HeaderItemAppearance']]"
			[Register ("setHeaderItemAppearance", "(Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;)V", "GetSetHeaderItemAppearance_Lcom_devexpress_navigation_tabs_models_HeaderItemAppearance_Handler")]
			set {
				// (L...;)V: one object argument of that class and a void result.
				const string __id = "setHeaderItemAppearance.(Lcom/devexpress/navigation/tabs/models/HeaderItemAppearance;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null is sent as a zero handle, which Java receives as null. Otherwise the
					// wrapper's existing handle is passed and no new reference is made.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call has returned. Without this line the
					// wrapper could be collected and its handle released while Java still uses the
					// argument.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the background-color getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelBackgroundColor on its first call.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelBackgroundColorHandler ()
		{
			if (cb_getHeaderPanelBackgroundColor == null)
				cb_getHeaderPanelBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderPanelBackgroundColor);
			return cb_getHeaderPanelBackgroundColor;
		}

		/// <summary>
		/// Entry point for getHeaderPanelBackgroundColor on a managed subclass's peer. The int
		/// color is returned exactly as the property gives it.
		/// </summary>
		static int n_GetHeaderPanelBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelBackgroundColor;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the background-color setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelBackgroundColor_I;
		/// <summary>
		/// Creates the setter callback wrapper once.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelBackgroundColor_IHandler ()
		{
			if (cb_setHeaderPanelBackgroundColor_I == null)
				cb_setHeaderPanelBackgroundColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeaderPanelBackgroundColor_I);
			return cb_setHeaderPanelBackgroundColor_I;
		}

		/// <summary>
		/// The Java parameter backgroundcolor becomes the property value unchanged.
		/// </summary>
		static void n_SetHeaderPanelBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int backgroundcolor)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelBackgroundColor = backgroundcolor;
		}
#pragma warning restore 0169

		public unsafe virtual int HeaderPanelBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelBackgroundColor' and count(parameter)=0]"
			[Register ("getHeaderPanelBackgroundColor", "()I", "GetGetHeaderPanelBackgroundColorHandler")]
			get {
				// ()I: no arguments and an int result.
				const string __id = "getHeaderPanelBackgroundColor.()I";
				try {
					// Virtual or non-virtual dispatch follows the same rule as the other getters.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderPanelBackgroundColor", "(I)V", "GetSetHeaderPanelBackgroundColor_IHandler")]
			set {
				// (I)V: one int argument and a void result.
				const string __id = "setHeaderPanelBackgroundColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// The Java setter runs inside this call; its exceptions come back as managed
					// ones.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the border-color getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelBorderColor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelBorderColor once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelBorderColorHandler ()
		{
			if (cb_getHeaderPanelBorderColor == null)
				cb_getHeaderPanelBorderColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderPanelBorderColor);
			return cb_getHeaderPanelBorderColor;
		}

		/// <summary>
		/// Java calls this for getHeaderPanelBorderColor when a managed subclass overrides
		/// HeaderPanelBorderColor.
		/// </summary>
		static int n_GetHeaderPanelBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelBorderColor;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the border-color setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelBorderColor_I;
		/// <summary>
		/// Creates the border-color setter wrapper on first request.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelBorderColor_IHandler ()
		{
			if (cb_setHeaderPanelBorderColor_I == null)
				cb_setHeaderPanelBorderColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeaderPanelBorderColor_I);
			return cb_setHeaderPanelBorderColor_I;
		}

		/// <summary>
		/// borderColor arrives as a plain int and is forwarded to the virtual setter.
		/// </summary>
		static void n_SetHeaderPanelBorderColor_I (IntPtr jnienv, IntPtr native__this, int borderColor)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelBorderColor = borderColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int border color, forwarded unchanged. Whether the border is drawn is a separate
		/// property, HeaderPanelBorderVisibility.
		/// </summary>
		public unsafe virtual int HeaderPanelBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelBorderColor' and count(parameter)=0]"
			[Register ("getHeaderPanelBorderColor", "()I", "GetGetHeaderPanelBorderColorHandler")]
			get {
				// ()I: no arguments and an int result.
				const string __id = "getHeaderPanelBorderColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderPanelBorderColor", "(I)V", "GetSetHeaderPanelBorderColor_IHandler")]
			set {
				// (I)V: one int argument and a void result.
				const string __id = "setHeaderPanelBorderColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the border-height getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelBorderHeight;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelBorderHeight once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelBorderHeightHandler ()
		{
			if (cb_getHeaderPanelBorderHeight == null)
				cb_getHeaderPanelBorderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelBorderHeight);
			return cb_getHeaderPanelBorderHeight;
		}

		/// <summary>
		/// Entry point for getHeaderPanelBorderHeight on a managed subclass's peer. It returns a
		/// 32-bit float.
		/// </summary>
		static float n_GetHeaderPanelBorderHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelBorderHeight;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the border-height setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelBorderHeight_F;
		/// <summary>
		/// Creates the border-height setter wrapper on first use.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelBorderHeight_FHandler ()
		{
			if (cb_setHeaderPanelBorderHeight_F == null)
				cb_setHeaderPanelBorderHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelBorderHeight_F);
			return cb_setHeaderPanelBorderHeight_F;
		}

		/// <summary>
		/// borderHeight passes straight through to the property with no conversion.
		/// </summary>
		static void n_SetHeaderPanelBorderHeight_F (IntPtr jnienv, IntPtr native__this, float borderHeight)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelBorderHeight = borderHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float border height in both directions, marked F in the signatures.
		/// </summary>
		public unsafe virtual float HeaderPanelBorderHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelBorderHeight' and count(parameter)=0]"
			[Register ("getHeaderPanelBorderHeight", "()F", "GetGetHeaderPanelBorderHeightHandler")]
			get {
				// ()F: no arguments and a float result.
				const string __id = "getHeaderPanelBorderHeight.()F";
				try {
					// Uses the float-returning invoke to match ()F.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelBorderHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderPanelBorderHeight", "(F)V", "GetSetHeaderPanelBorderHeight_FHandler")]
			set {
				// (F)V: one float argument and a void result.
				const string __id = "setHeaderPanelBorderHeight.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the border-visibility getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelBorderVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelBorderVisibility once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelBorderVisibilityHandler ()
		{
			if (cb_getHeaderPanelBorderVisibility == null)
				cb_getHeaderPanelBorderVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHeaderPanelBorderVisibility);
			return cb_getHeaderPanelBorderVisibility;
		}

		/// <summary>
		/// Java calls this for getHeaderPanelBorderVisibility on a managed subclass's peer, and the
		/// bool is returned as a JNI boolean.
		/// </summary>
		static bool n_GetHeaderPanelBorderVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelBorderVisibility;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the border-visibility setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelBorderVisibility_Z;
		/// <summary>
		/// Creates the border-visibility setter wrapper on first request.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelBorderVisibility_ZHandler ()
		{
			if (cb_setHeaderPanelBorderVisibility_Z == null)
				cb_setHeaderPanelBorderVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHeaderPanelBorderVisibility_Z);
			return cb_setHeaderPanelBorderVisibility_Z;
		}

		/// <summary>
		/// The Java parameter showBorder maps onto HeaderPanelBorderVisibility.
		/// </summary>
		static void n_SetHeaderPanelBorderVisibility_Z (IntPtr jnienv, IntPtr native__this, bool showBorder)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelBorderVisibility = showBorder;
		}
#pragma warning restore 0169

		/// <summary>
		/// A bool that Java sees as boolean (Z). The border's color and height are kept in separate
		/// properties.
		/// </summary>
		public unsafe virtual bool HeaderPanelBorderVisibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelBorderVisibility' and count(parameter)=0]"
			[Register ("getHeaderPanelBorderVisibility", "()Z", "GetGetHeaderPanelBorderVisibilityHandler")]
			get {
				// ()Z: no arguments and a boolean result.
				const string __id = "getHeaderPanelBorderVisibility.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelBorderVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHeaderPanelBorderVisibility", "(Z)V", "GetSetHeaderPanelBorderVisibility_ZHandler")]
			set {
				// (Z)V: one boolean argument and a void result.
				const string __id = "setHeaderPanelBorderVisibility.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the panel-indent getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelIndent;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelIndent once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelIndentHandler ()
		{
			if (cb_getHeaderPanelIndent == null)
				cb_getHeaderPanelIndent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelIndent);
			return cb_getHeaderPanelIndent;
		}

		/// <summary>
		/// Entry point for getHeaderPanelIndent on a managed subclass's peer. It returns the
		/// override's float.
		/// </summary>
		static float n_GetHeaderPanelIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelIndent;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the panel-indent setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelIndent_F;
		/// <summary>
		/// Creates the indent setter wrapper on first use.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelIndent_FHandler ()
		{
			if (cb_setHeaderPanelIndent_F == null)
				cb_setHeaderPanelIndent_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelIndent_F);
			return cb_setHeaderPanelIndent_F;
		}

		/// <summary>
		/// The Java parameter is named tabsIndent; the value becomes HeaderPanelIndent as it is.
		/// </summary>
		static void n_SetHeaderPanelIndent_F (IntPtr jnienv, IntPtr native__this, float tabsIndent)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelIndent = tabsIndent;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float indent, forwarded unchanged. It is a separate property from the
		/// ScrollableModeIndent constant, and nothing here links the two.
		/// </summary>
		public unsafe virtual float HeaderPanelIndent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelIndent' and count(parameter)=0]"
			[Register ("getHeaderPanelIndent", "()F", "GetGetHeaderPanelIndentHandler")]
			get {
				// ()F: no arguments and a float result.
				const string __id = "getHeaderPanelIndent.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelIndent' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderPanelIndent", "(F)V", "GetSetHeaderPanelIndent_FHandler")]
			set {
				// (F)V: one float argument and a void result.
				const string __id = "setHeaderPanelIndent.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the item-spacing getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelItemSpacing;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelItemSpacing once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelItemSpacingHandler ()
		{
			if (cb_getHeaderPanelItemSpacing == null)
				cb_getHeaderPanelItemSpacing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelItemSpacing);
			return cb_getHeaderPanelItemSpacing;
		}

		/// <summary>
		/// Java calls this for getHeaderPanelItemSpacing when a managed subclass overrides
		/// HeaderPanelItemSpacing.
		/// </summary>
		static float n_GetHeaderPanelItemSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelItemSpacing;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the item-spacing setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelItemSpacing_F;
		/// <summary>
		/// Creates the item-spacing setter wrapper on first request.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelItemSpacing_FHandler ()
		{
			if (cb_setHeaderPanelItemSpacing_F == null)
				cb_setHeaderPanelItemSpacing_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelItemSpacing_F);
			return cb_setHeaderPanelItemSpacing_F;
		}

		/// <summary>
		/// spacing is forwarded as a float with no conversion.
		/// </summary>
		static void n_SetHeaderPanelItemSpacing_F (IntPtr jnienv, IntPtr native__this, float spacing)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelItemSpacing = spacing;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float spacing in both directions. No sign or range check is made here, so a negative
		/// value reaches Java as it is.
		/// </summary>
		public unsafe virtual float HeaderPanelItemSpacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelItemSpacing' and count(parameter)=0]"
			[Register ("getHeaderPanelItemSpacing", "()F", "GetGetHeaderPanelItemSpacingHandler")]
			get {
				// ()F: no arguments and a float result.
				const string __id = "getHeaderPanelItemSpacing.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelItemSpacing' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderPanelItemSpacing", "(F)V", "GetSetHeaderPanelItemSpacing_FHandler")]
			set {
				// (F)V: one float argument and a void result.
				const string __id = "setHeaderPanelItemSpacing.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the padding getter callback. It returns a reference, not a value.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelPadding;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelPadding once. Its delegate type returns a handle.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelPaddingHandler ()
		{
			if (cb_getHeaderPanelPadding == null)
				cb_getHeaderPanelPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderPanelPadding);
			return cb_getHeaderPanelPadding;
		}

		/// <summary>
		/// Entry point for getHeaderPanelPadding on a managed subclass's peer. The Padding object
		/// has to be returned as a JNI reference.
		/// </summary>
		static IntPtr n_GetHeaderPanelPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				// Hands back a new local reference that the JVM owns once this method returns. A
				// null padding should come back to Java as null.
				var __result = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.HeaderPanelPadding);
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the padding setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelPadding_Lcom_devexpress_navigation_tabs_models_Padding_;
		/// <summary>
		/// Creates the padding setter wrapper on first use.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelPadding_Lcom_devexpress_navigation_tabs_models_Padding_Handler ()
		{
			if (cb_setHeaderPanelPadding_Lcom_devexpress_navigation_tabs_models_Padding_ == null)
				cb_setHeaderPanelPadding_Lcom_devexpress_navigation_tabs_models_Padding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderPanelPadding_Lcom_devexpress_navigation_tabs_models_Padding_);
			return cb_setHeaderPanelPadding_Lcom_devexpress_navigation_tabs_models_Padding_;
		}

		/// <summary>
		/// native_padding is the JNI reference Java passed, which is zero for a Java null.
		/// </summary>
		static void n_SetHeaderPanelPadding_Lcom_devexpress_navigation_tabs_models_Padding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_padding)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed reference, hence DoNotTransfer. A zero handle gives null, which is then
			// assigned.
			global::DevExpress.Android.Navigation.Tabs.Models.Padding? padding = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.Padding> (native_padding, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelPadding = padding;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Padding wrapper object, nullable in both directions. Reading it returns a wrapper over
		/// the Java object, so changing that object affects what Java holds.
		/// </summary>
		public unsafe virtual global::DevExpress.Android.Navigation.Tabs.Models.Padding? HeaderPanelPadding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelPadding' and count(parameter)=0]"
			[Register ("getHeaderPanelPadding", "()Lcom/devexpress/navigation/tabs/models/Padding;", "GetGetHeaderPanelPaddingHandler")]
			get {
				// ()L...Padding; : no arguments, returning a Padding object.
				const string __id = "getHeaderPanelPadding.()Lcom/devexpress/navigation/tabs/models/Padding;";
				try {
					// The local reference returned here is handed to GetObject on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the local reference with TransferLocalRef and
					// returns the existing peer or a new wrapper, or null for a zero handle.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.Padding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelPadding' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.Padding']]"
			[Register ("setHeaderPanelPadding", "(Lcom/devexpress/navigation/tabs/models/Padding;)V", "GetSetHeaderPanelPadding_Lcom_devexpress_navigation_tabs_models_Padding_Handler")]
			set {
				// (L...Padding;)V: one Padding argument and a void result.
				const string __id = "setHeaderPanelPadding.(Lcom/devexpress/navigation/tabs/models/Padding;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's current handle, or zero for null, without creating
					// another JNI reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until Java has finished with the argument; otherwise the
					// handle could be released during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the shadow-start-color getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelShadowColorStart;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelShadowColorStart once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelShadowColorStartHandler ()
		{
			if (cb_getHeaderPanelShadowColorStart == null)
				cb_getHeaderPanelShadowColorStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderPanelShadowColorStart);
			return cb_getHeaderPanelShadowColorStart;
		}

		/// <summary>
		/// Java calls this for getHeaderPanelShadowColorStart on a managed subclass's peer. The int
		/// color goes back unchanged.
		/// </summary>
		static int n_GetHeaderPanelShadowColorStart (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelShadowColorStart;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the shadow-start-color setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelShadowColorStart_I;
		/// <summary>
		/// Creates the shadow-start-color setter wrapper on first request.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelShadowColorStart_IHandler ()
		{
			if (cb_setHeaderPanelShadowColorStart_I == null)
				cb_setHeaderPanelShadowColorStart_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeaderPanelShadowColorStart_I);
			return cb_setHeaderPanelShadowColorStart_I;
		}

		/// <summary>
		/// headerPanelShadowColorStart is forwarded as it is to the virtual setter.
		/// </summary>
		static void n_SetHeaderPanelShadowColorStart_I (IntPtr jnienv, IntPtr native__this, int headerPanelShadowColorStart)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelShadowColorStart = headerPanelShadowColorStart;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int color, forwarded unchanged. This class exposes no property for an end color; only
		/// the DefaultShadowColorEnd constant exists.
		/// </summary>
		public unsafe virtual int HeaderPanelShadowColorStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelShadowColorStart' and count(parameter)=0]"
			[Register ("getHeaderPanelShadowColorStart", "()I", "GetGetHeaderPanelShadowColorStartHandler")]
			get {
				// ()I: no arguments and an int result.
				const string __id = "getHeaderPanelShadowColorStart.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelShadowColorStart' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderPanelShadowColorStart", "(I)V", "GetSetHeaderPanelShadowColorStart_IHandler")]
			set {
				// (I)V: one int argument and a void result.
				const string __id = "setHeaderPanelShadowColorStart.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the shadow-height getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelShadowHeight;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelShadowHeight once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelShadowHeightHandler ()
		{
			if (cb_getHeaderPanelShadowHeight == null)
				cb_getHeaderPanelShadowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelShadowHeight);
			return cb_getHeaderPanelShadowHeight;
		}

		/// <summary>
		/// Entry point for getHeaderPanelShadowHeight on a managed subclass's peer. It returns a
		/// float.
		/// </summary>
		static float n_GetHeaderPanelShadowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelShadowHeight;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the shadow-height setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelShadowHeight_F;
		/// <summary>
		/// Creates the shadow-height setter wrapper on first use.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelShadowHeight_FHandler ()
		{
			if (cb_setHeaderPanelShadowHeight_F == null)
				cb_setHeaderPanelShadowHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelShadowHeight_F);
			return cb_setHeaderPanelShadowHeight_F;
		}

		/// <summary>
		/// The float argument is forwarded with no conversion.
		/// </summary>
		static void n_SetHeaderPanelShadowHeight_F (IntPtr jnienv, IntPtr native__this, float headerPanelShadowHeight)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelShadowHeight = headerPanelShadowHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float height. The MatchShadowHeight constant is an int, so assigning it here needs an
		/// implicit widening, for example -1 becomes -1f, and the Java side decides how that value
		/// is read.
		/// </summary>
		public unsafe virtual float HeaderPanelShadowHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelShadowHeight' and count(parameter)=0]"
			[Register ("getHeaderPanelShadowHeight", "()F", "GetGetHeaderPanelShadowHeightHandler")]
			get {
				// ()F: no arguments and a float result.
				const string __id = "getHeaderPanelShadowHeight.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelShadowHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeaderPanelShadowHeight", "(F)V", "GetSetHeaderPanelShadowHeight_FHandler")]
			set {
				// (F)V: one float argument and a void result.
				const string __id = "setHeaderPanelShadowHeight.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the shadow-radius getter callback. Unlike the shadow height, this
		/// value is an int.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelShadowRadius;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelShadowRadius once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelShadowRadiusHandler ()
		{
			if (cb_getHeaderPanelShadowRadius == null)
				cb_getHeaderPanelShadowRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderPanelShadowRadius);
			return cb_getHeaderPanelShadowRadius;
		}

		/// <summary>
		/// Java calls this for getHeaderPanelShadowRadius when a managed subclass overrides
		/// HeaderPanelShadowRadius.
		/// </summary>
		static int n_GetHeaderPanelShadowRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelShadowRadius;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the shadow-radius setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelShadowRadius_I;
		/// <summary>
		/// Creates the shadow-radius setter wrapper on first request.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelShadowRadius_IHandler ()
		{
			if (cb_setHeaderPanelShadowRadius_I == null)
				cb_setHeaderPanelShadowRadius_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeaderPanelShadowRadius_I);
			return cb_setHeaderPanelShadowRadius_I;
		}

		/// <summary>
		/// The int radius passes through to the virtual setter unchanged.
		/// </summary>
		static void n_SetHeaderPanelShadowRadius_I (IntPtr jnienv, IntPtr native__this, int headerPanelShadowRadius)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelShadowRadius = headerPanelShadowRadius;
		}
#pragma warning restore 0169

		public unsafe virtual int HeaderPanelShadowRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelShadowRadius' and count(parameter)=0]"
			[Register ("getHeaderPanelShadowRadius", "()I", "GetGetHeaderPanelShadowRadiusHandler")]
			get {
				// ()I: no arguments and an int result.
				const string __id = "getHeaderPanelShadowRadius.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelShadowRadius' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderPanelShadowRadius", "(I)V", "GetSetHeaderPanelShadowRadius_IHandler")]
			set {
				// (I)V: one int argument and a void result.
				const string __id = "setHeaderPanelShadowRadius.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the shadow-visibility getter callback.
		/// </summary>
		static global::System.Delegate? cb_getHeaderPanelShadowVisibility;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_GetHeaderPanelShadowVisibility once.
		/// </summary>
		static global::System.Delegate GetGetHeaderPanelShadowVisibilityHandler ()
		{
			if (cb_getHeaderPanelShadowVisibility == null)
				cb_getHeaderPanelShadowVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHeaderPanelShadowVisibility);
			return cb_getHeaderPanelShadowVisibility;
		}

		/// <summary>
		/// Entry point for getHeaderPanelShadowVisibility on a managed subclass's peer. The bool
		/// returns as a JNI boolean.
		/// </summary>
		static bool n_GetHeaderPanelShadowVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			 {
				var __result = __this.HeaderPanelShadowVisibility;
				return __result;
			}
		}

		/// <summary>
		/// Cached delegate for the shadow-visibility setter callback.
		/// </summary>
		static global::System.Delegate? cb_setHeaderPanelShadowVisibility_Z;
		/// <summary>
		/// Creates the shadow-visibility setter wrapper on first use.
		/// </summary>
		static global::System.Delegate GetSetHeaderPanelShadowVisibility_ZHandler ()
		{
			if (cb_setHeaderPanelShadowVisibility_Z == null)
				cb_setHeaderPanelShadowVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHeaderPanelShadowVisibility_Z);
			return cb_setHeaderPanelShadowVisibility_Z;
		}

		/// <summary>
		/// shadowVisibility arrives as a C# bool and goes to the virtual setter.
		/// </summary>
		static void n_SetHeaderPanelShadowVisibility_Z (IntPtr jnienv, IntPtr native__this, bool shadowVisibility)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HeaderPanelShadowVisibility = shadowVisibility;
		}
#pragma warning restore 0169

		/// <summary>
		/// A bool flag, Z on the Java side. The shadow's color, height and radius are kept in
		/// separate properties.
		/// </summary>
		public unsafe virtual bool HeaderPanelShadowVisibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='getHeaderPanelShadowVisibility' and count(parameter)=0]"
			[Register ("getHeaderPanelShadowVisibility", "()Z", "GetGetHeaderPanelShadowVisibilityHandler")]
			get {
				// ()Z: no arguments and a boolean result.
				const string __id = "getHeaderPanelShadowVisibility.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='setHeaderPanelShadowVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHeaderPanelShadowVisibility", "(Z)V", "GetSetHeaderPanelShadowVisibility_ZHandler")]
			set {
				// (Z)V: one boolean argument and a void result.
				const string __id = "setHeaderPanelShadowVisibility.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Shared by all ten events below. It points at the single implementor registered with
		/// Java, is null until the first subscription, and is reset once the last handler is
		/// removed. It is a weak reference, so this field alone does not keep the implementor
		/// alive.
		/// </summary>
		WeakReference? weak_implementor_AddOnAppearanceProperyChangeListener;

		/// <summary>
		/// When a handler is added, the implementor is reused if the weak reference still resolves.
		/// Otherwise a new one is built with
		/// __CreateIOnAppearancePropertyChangeListenerImplementor, registered through
		/// AddOnAppearanceProperyChangeListener and stored, and then the handler is added. Only the
		/// first subscription across all ten events registers a Java listener.
		/// </summary>
		public event EventHandler IndicatorPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnIndicatorPropertyChangedHandler += value);
			}
			// Removes the handler from the implementor. If __IsEmpty then finds every handler
			// field null, the implementor is unregistered through
			// RemoveOnAppearanceProperyChangeListener and the weak reference is cleared; if no
			// implementor exists, nothing is done.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnIndicatorPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Raised when Java calls onItemCornerRadiusPropertyChanged on the shared implementor.
		/// Handlers receive a new EventArgs and this appearance as sender.
		/// </summary>
		public event EventHandler ItemCornerRadiusPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnItemCornerRadiusPropertyChangedHandler += value);
			}
			// Example: with handlers on ItemCornerRadiusPropertyChanged and
			// IndicatorPropertyChanged, removing the corner-radius one keeps the Java listener
			// registered, because the indicator handler is still set.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnItemCornerRadiusPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Raised from onItemPaddingPropertyChanged. It adds to the same implementor as every other
		/// event, so no second Java listener is created.
		/// </summary>
		public event EventHandler ItemPaddingPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnItemPaddingPropertyChangedHandler += value);
			}
			// Removing the last padding handler unregisters the Java listener only when every
			// other event is empty too.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnItemPaddingPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Carries the SelectedStyleProperty that Java passed to onItemSelectedPropertyChanged,
		/// exposed as P0 on ItemSelectedPropertyChangedEventArgs. P0 can be null.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.ItemSelectedPropertyChangedEventArgs> ItemSelectedPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnItemSelectedPropertyChangedHandler += value);
			}
			// The typed handler is removed from the implementor's typed field. The emptiness check
			// still covers all ten fields.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnItemSelectedPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Raised from onItemSpacingPropertyChanged with an empty EventArgs.
		/// </summary>
		public event EventHandler ItemSpacingPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnItemSpacingPropertyChangedHandler += value);
			}
			// Same removal path; the shared weak reference is cleared only when nothing is left
			// subscribed.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnItemSpacingPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Carries the StyleProperty from onItemStylePropertyChanged as P0 on
		/// ItemStylePropertyChangedEventArgs, possibly null.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.ItemStylePropertyChangedEventArgs> ItemStylePropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnItemStylePropertyChangedHandler += value);
			}
			// Removes from the typed style handler field, then runs the shared emptiness check.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnItemStylePropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Raised from onPanelBackgroundPropertyChanged.
		/// </summary>
		public event EventHandler PanelBackgroundPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnPanelBackgroundPropertyChangedHandler += value);
			}
			// Unsubscribing here unregisters the listener only if the other nine handler fields
			// are also null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnPanelBackgroundPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Raised from onPanelIndentPropertyChanged.
		/// </summary>
		public event EventHandler PanelIndentPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnPanelIndentPropertyChangedHandler += value);
			}
			// Same shared removal rule as the other events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnPanelIndentPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Raised from onPanelPaddingPropertyChanged.
		/// </summary>
		public event EventHandler PanelPaddingPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnPanelPaddingPropertyChangedHandler += value);
			}
			// Unsubscribing only unregisters the Java listener when this was the last handler
			// across all events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnPanelPaddingPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Raised from onPanelSpacingPropertyChanged, the last of the ten callbacks.
		/// </summary>
		public event EventHandler PanelSpacingPropertyChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						__CreateIOnAppearancePropertyChangeListenerImplementor,
						AddOnAppearanceProperyChangeListener,
						__h => __h.OnPanelSpacingPropertyChangedHandler += value);
			}
			// Completes the set of ten events that share
			// weak_implementor_AddOnAppearanceProperyChangeListener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener, global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor>(
						ref weak_implementor_AddOnAppearanceProperyChangeListener,
						global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor.__IsEmpty,
						__v => RemoveOnAppearanceProperyChangeListener (__v),
						__h => __h.OnPanelSpacingPropertyChangedHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when no live implementor exists.
		/// </summary>
		global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor __CreateIOnAppearancePropertyChangeListenerImplementor ()
		{
			// Passing this makes the appearance the sender of every event the implementor raises.
			return new global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListenerImplementor (this);
		}

		/// <summary>
		/// Cached delegate for the add-listener callback used by managed subclasses.
		/// </summary>
		static global::System.Delegate? cb_addOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_AddOnAppearanceProperyChangeListener_... once. Its delegate
		/// type takes one extra handle for the listener.
		/// </summary>
		static global::System.Delegate GetAddOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_Handler ()
		{
			if (cb_addOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ == null)
				cb_addOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_);
			return cb_addOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_;
		}

		/// <summary>
		/// Java calls this when addOnAppearanceProperyChangeListener runs on a managed subclass's
		/// peer. native_listener is a borrowed reference to the Java listener.
		/// </summary>
		static void n_AddOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the managed object behind the listener, or an invoker when the
			// listener exists only in Java. A zero handle gives null.
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener? listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so a subclass override handles the registration.
			__this.AddOnAppearanceProperyChangeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='addOnAppearanceProperyChangeListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']]"
		[Register ("addOnAppearanceProperyChangeListener", "(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener;)V", "GetAddOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_Handler")]
		public virtual unsafe void AddOnAppearanceProperyChangeListener (global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener? listener)
		{
			// The $ in the signature names the nested Java interface, which the C# type names with
			// a dot. The method name must match the Java one character for character.
			const string __id = "addOnAppearanceProperyChangeListener.(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle. Otherwise the existing handle of the
				// implementor or invoker is passed.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until Java has taken its own reference
				// during the call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the clear callback.
		/// </summary>
		static global::System.Delegate? cb_clearOnAppearanceProperyChangeListener;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_ClearOnAppearanceProperyChangeListener once.
		/// </summary>
		static global::System.Delegate GetClearOnAppearanceProperyChangeListenerHandler ()
		{
			if (cb_clearOnAppearanceProperyChangeListener == null)
				cb_clearOnAppearanceProperyChangeListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearOnAppearanceProperyChangeListener);
			return cb_clearOnAppearanceProperyChangeListener;
		}

		/// <summary>
		/// Entry point for clearOnAppearanceProperyChangeListener on a managed subclass's peer. It
		/// takes no arguments besides the object.
		/// </summary>
		static void n_ClearOnAppearanceProperyChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual method, so an override runs.
			__this.ClearOnAppearanceProperyChangeListener ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='clearOnAppearanceProperyChangeListener' and count(parameter)=0]"
		[Register ("clearOnAppearanceProperyChangeListener", "()V", "GetClearOnAppearanceProperyChangeListenerHandler")]
		public virtual unsafe void ClearOnAppearanceProperyChangeListener ()
		{
			// ()V: no arguments and a void result.
			const string __id = "clearOnAppearanceProperyChangeListener.()V";
			try {
				// Calls Java directly and does not touch
				// weak_implementor_AddOnAppearanceProperyChangeListener, which the event accessors
				// use to decide whether to register a new implementor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the remove-listener callback.
		/// </summary>
		static global::System.Delegate? cb_removeOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_RemoveOnAppearanceProperyChangeListener_... once.
		/// </summary>
		static global::System.Delegate GetRemoveOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_Handler ()
		{
			if (cb_removeOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ == null)
				cb_removeOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_);
			return cb_removeOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_;
		}

		/// <summary>
		/// Java calls this when removeOnAppearanceProperyChangeListener runs on a managed
		/// subclass's peer.
		/// </summary>
		static void n_RemoveOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the borrowed listener reference to its managed object or an invoker, or
			// null for a zero handle.
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener? listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Routes through the virtual method so an override sees the removal.
			__this.RemoveOnAppearanceProperyChangeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol']/class[@name='TabControlAppearance']/method[@name='removeOnAppearanceProperyChangeListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']]"
		[Register ("removeOnAppearanceProperyChangeListener", "(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener;)V", "GetRemoveOnAppearanceProperyChangeListener_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_OnAppearancePropertyChangeListener_Handler")]
		public virtual unsafe void RemoveOnAppearanceProperyChangeListener (global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener? listener)
		{
			// Same interface signature as the add method, with the remove method's name.
			const string __id = "removeOnAppearanceProperyChangeListener.(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener's handle identifies which Java listener to remove. A wrapper over
				// the same Java object passes the same object, whichever wrapper is used.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive for the duration of the JNI call.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance']/interface[@name='OnAppearancePropertyChangeListener']"
		[Register ("com/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener", "", "DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker")]
		public interface IOnAppearancePropertyChangeListener : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onIndicatorPropertyChanged' and count(parameter)=0]"
			[Register ("onIndicatorPropertyChanged", "()V", "GetOnIndicatorPropertyChangedHandler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnIndicatorPropertyChanged ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onItemCornerRadiusPropertyChanged' and count(parameter)=0]"
			[Register ("onItemCornerRadiusPropertyChanged", "()V", "GetOnItemCornerRadiusPropertyChangedHandler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnItemCornerRadiusPropertyChanged ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onItemPaddingPropertyChanged' and count(parameter)=0]"
			[Register ("onItemPaddingPropertyChanged", "()V", "GetOnItemPaddingPropertyChangedHandler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnItemPaddingPropertyChanged ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onItemSelectedPropertyChanged' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.SelectedStyleProperty']]"
			[Register ("onItemSelectedPropertyChanged", "(Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;)V", "GetOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_Handler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnItemSelectedPropertyChanged (global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onItemSpacingPropertyChanged' and count(parameter)=0]"
			[Register ("onItemSpacingPropertyChanged", "()V", "GetOnItemSpacingPropertyChangedHandler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnItemSpacingPropertyChanged ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onItemStylePropertyChanged' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.StyleProperty']]"
			[Register ("onItemStylePropertyChanged", "(Lcom/devexpress/navigation/tabs/models/StyleProperty;)V", "GetOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_Handler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnItemStylePropertyChanged (global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onPanelBackgroundPropertyChanged' and count(parameter)=0]"
			[Register ("onPanelBackgroundPropertyChanged", "()V", "GetOnPanelBackgroundPropertyChangedHandler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnPanelBackgroundPropertyChanged ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onPanelIndentPropertyChanged' and count(parameter)=0]"
			[Register ("onPanelIndentPropertyChanged", "()V", "GetOnPanelIndentPropertyChangedHandler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnPanelIndentPropertyChanged ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onPanelPaddingPropertyChanged' and count(parameter)=0]"
			[Register ("onPanelPaddingPropertyChanged", "()V", "GetOnPanelPaddingPropertyChangedHandler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnPanelPaddingPropertyChanged ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener']/method[@name='onPanelSpacingPropertyChanged' and count(parameter)=0]"
			[Register ("onPanelSpacingPropertyChanged", "()V", "GetOnPanelSpacingPropertyChangedHandler:DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance/IOnAppearancePropertyChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnPanelSpacingPropertyChanged ();
		}

		/// <summary>
		/// Managed face for a Java object that implements the listener interface but has no managed
		/// peer of its own; GetObject for the interface type produces one of these. Its instance
		/// methods forward to Java through JNI. Its static n_ callbacks run the other way, from
		/// Java into a managed implementation such as
		/// IOnAppearancePropertyChangeListenerImplementor.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener", DoNotGenerateAcw=true)]
		internal class IOnAppearancePropertyChangeListenerInvoker : global::Java.Lang.Object, IOnAppearancePropertyChangeListener {

			/// <summary>
			/// The wrapped object's own Java class, held as a global reference. This instance field
			/// hides the enclosing type's static class_ref, so inside the invoker class_ref means
			/// the concrete class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base static GetObject so callers get the interface type. The base method
			/// returns an existing peer or builds an invoker.
			/// </summary>
			public static new IOnAppearancePropertyChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnAppearancePropertyChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a wrong object is rejected before the base
			/// stores its handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// java_class_ref is the interface class, so any Java class implementing the
				// interface passes. Anything else throws InvalidCastException naming both types.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.tabcontrol.TabControlAppearance.OnAppearancePropertyChangeListener"));
				// Valid handles pass through unchanged to the base constructor.
				return handle;
			}

			/// <summary>
			/// Releases the global class reference taken in the constructor, and then lets the base
			/// release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// Setting the field to zero afterwards makes a second Dispose skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle has already been validated when this body runs, so Handle refers to an
			/// object that implements the interface.
			/// </summary>
			public IOnAppearancePropertyChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns the object's concrete class as a local reference.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so it stays valid across calls and threads, for
				// as long as the invoker lives.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the indicator callback, shared by every managed class
			/// implementing the interface.
			/// </summary>
			static Delegate? cb_onIndicatorPropertyChanged;
#pragma warning disable 0169
			/// <summary>
			/// The interface method's Register attribute names this method, together with this
			/// invoker type. The runtime calls it to bind onIndicatorPropertyChanged for a managed
			/// implementation.
			/// </summary>
			static Delegate GetOnIndicatorPropertyChangedHandler ()
			{
				if (cb_onIndicatorPropertyChanged == null)
					cb_onIndicatorPropertyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnIndicatorPropertyChanged);
				return cb_onIndicatorPropertyChanged;
			}

			/// <summary>
			/// Java calls this when onIndicatorPropertyChanged runs on the Java peer of a managed
			/// implementation such as the implementor.
			/// </summary>
			static void n_OnIndicatorPropertyChanged (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed implementation behind the borrowed reference. For
				// IOnAppearancePropertyChangeListenerImplementor this is the object the events
				// were added to.
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// For the implementor, this call raises IndicatorPropertyChanged.
				__this.OnIndicatorPropertyChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker, because it is looked up on this object's own class. It
			/// stays zero until the first call.
			/// </summary>
			IntPtr id_onIndicatorPropertyChanged;
			/// <summary>
			/// Calls the Java object's onIndicatorPropertyChanged. The first call looks up the ID
			/// and later calls reuse it.
			/// </summary>
			public void OnIndicatorPropertyChanged ()
			{
				if (id_onIndicatorPropertyChanged == IntPtr.Zero)
					id_onIndicatorPropertyChanged = JNIEnv.GetMethodID (class_ref, "onIndicatorPropertyChanged", "()V");
				// Calls through the object's own handle. CallVoidMethod dispatches virtually, so
				// the Java implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onIndicatorPropertyChanged);
			}

			/// <summary>
			/// Cached delegate for the corner-radius callback.
			/// </summary>
			static Delegate? cb_onItemCornerRadiusPropertyChanged;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnItemCornerRadiusPropertyChanged once.
			/// </summary>
			static Delegate GetOnItemCornerRadiusPropertyChangedHandler ()
			{
				if (cb_onItemCornerRadiusPropertyChanged == null)
					cb_onItemCornerRadiusPropertyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnItemCornerRadiusPropertyChanged);
				return cb_onItemCornerRadiusPropertyChanged;
			}

			/// <summary>
			/// Entry point for onItemCornerRadiusPropertyChanged on a managed implementation's Java
			/// peer.
			/// </summary>
			static void n_OnItemCornerRadiusPropertyChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this raises ItemCornerRadiusPropertyChanged.
				__this.OnItemCornerRadiusPropertyChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the corner-radius method ID.
			/// </summary>
			IntPtr id_onItemCornerRadiusPropertyChanged;
			/// <summary>
			/// Forwards to the Java object, looking up the method ID on the first call.
			/// </summary>
			public void OnItemCornerRadiusPropertyChanged ()
			{
				if (id_onItemCornerRadiusPropertyChanged == IntPtr.Zero)
					id_onItemCornerRadiusPropertyChanged = JNIEnv.GetMethodID (class_ref, "onItemCornerRadiusPropertyChanged", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onItemCornerRadiusPropertyChanged);
			}

			/// <summary>
			/// Cached delegate for the item-padding callback.
			/// </summary>
			static Delegate? cb_onItemPaddingPropertyChanged;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnItemPaddingPropertyChanged once.
			/// </summary>
			static Delegate GetOnItemPaddingPropertyChangedHandler ()
			{
				if (cb_onItemPaddingPropertyChanged == null)
					cb_onItemPaddingPropertyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnItemPaddingPropertyChanged);
				return cb_onItemPaddingPropertyChanged;
			}

			/// <summary>
			/// Entry point for onItemPaddingPropertyChanged on a managed implementation's Java
			/// peer.
			/// </summary>
			static void n_OnItemPaddingPropertyChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this raises ItemPaddingPropertyChanged.
				__this.OnItemPaddingPropertyChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the item-padding method ID.
			/// </summary>
			IntPtr id_onItemPaddingPropertyChanged;
			/// <summary>
			/// Forwards to the Java object with no arguments.
			/// </summary>
			public void OnItemPaddingPropertyChanged ()
			{
				if (id_onItemPaddingPropertyChanged == IntPtr.Zero)
					id_onItemPaddingPropertyChanged = JNIEnv.GetMethodID (class_ref, "onItemPaddingPropertyChanged", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onItemPaddingPropertyChanged);
			}

			/// <summary>
			/// Cached delegate for the selected-style callback, which takes one object argument.
			/// </summary>
			static Delegate? cb_onItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnItemSelectedPropertyChanged_... once. Its delegate type
			/// carries the extra argument handle.
			/// </summary>
			static Delegate GetOnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_Handler ()
			{
				if (cb_onItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_ == null)
					cb_onItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_);
				return cb_onItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_;
			}

			/// <summary>
			/// Java calls this for onItemSelectedPropertyChanged. native_p0 is a borrowed reference
			/// and can be zero.
			/// </summary>
			static void n_OnItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps or reuses the managed SelectedStyleProperty peer. A zero handle gives
				// null.
				global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this builds ItemSelectedPropertyChangedEventArgs around p0
				// and raises ItemSelectedPropertyChanged.
				__this.OnItemSelectedPropertyChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the method ID for the one-argument signature.
			/// </summary>
			IntPtr id_onItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_;
			/// <summary>
			/// Forwards to Java with the argument converted to its handle.
			/// </summary>
			public unsafe void OnItemSelectedPropertyChanged (global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty? p0)
			{
				// The signature string must include the parameter's class, or the lookup fails.
				if (id_onItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_ == IntPtr.Zero)
					id_onItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_ = JNIEnv.GetMethodID (class_ref, "onItemSelectedPropertyChanged", "(Lcom/devexpress/navigation/tabs/models/SelectedStyleProperty;)V");
				// One JValue slot on the stack holds the argument for the call.
				JValue* __args = stackalloc JValue [1];
				// A null p0 becomes a zero handle, which Java receives as null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onItemSelectedPropertyChanged_Lcom_devexpress_navigation_tabs_models_SelectedStyleProperty_, __args);
			}

			/// <summary>
			/// Cached delegate for the item-spacing callback.
			/// </summary>
			static Delegate? cb_onItemSpacingPropertyChanged;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnItemSpacingPropertyChanged once.
			/// </summary>
			static Delegate GetOnItemSpacingPropertyChangedHandler ()
			{
				if (cb_onItemSpacingPropertyChanged == null)
					cb_onItemSpacingPropertyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnItemSpacingPropertyChanged);
				return cb_onItemSpacingPropertyChanged;
			}

			/// <summary>
			/// Entry point for onItemSpacingPropertyChanged on a managed implementation's Java
			/// peer.
			/// </summary>
			static void n_OnItemSpacingPropertyChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this raises ItemSpacingPropertyChanged.
				__this.OnItemSpacingPropertyChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the item-spacing method ID.
			/// </summary>
			IntPtr id_onItemSpacingPropertyChanged;
			/// <summary>
			/// Forwards to the Java object with no arguments.
			/// </summary>
			public void OnItemSpacingPropertyChanged ()
			{
				if (id_onItemSpacingPropertyChanged == IntPtr.Zero)
					id_onItemSpacingPropertyChanged = JNIEnv.GetMethodID (class_ref, "onItemSpacingPropertyChanged", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onItemSpacingPropertyChanged);
			}

			/// <summary>
			/// Cached delegate for the item-style callback, which takes a StyleProperty argument.
			/// </summary>
			static Delegate? cb_onItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnItemStylePropertyChanged_... once.
			/// </summary>
			static Delegate GetOnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_Handler ()
			{
				if (cb_onItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_ == null)
					cb_onItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_);
				return cb_onItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_;
			}

			/// <summary>
			/// Java calls this for onItemStylePropertyChanged. native_p0 is borrowed and may be
			/// zero.
			/// </summary>
			static void n_OnItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Resolves the StyleProperty peer, or null for a zero handle.
				global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this raises ItemStylePropertyChanged with p0 as P0.
				__this.OnItemStylePropertyChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the item-style method ID.
			/// </summary>
			IntPtr id_onItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_;
			/// <summary>
			/// Forwards to Java, passing p0's handle.
			/// </summary>
			public unsafe void OnItemStylePropertyChanged (global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty? p0)
			{
				if (id_onItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_ == IntPtr.Zero)
					id_onItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_ = JNIEnv.GetMethodID (class_ref, "onItemStylePropertyChanged", "(Lcom/devexpress/navigation/tabs/models/StyleProperty;)V");
				// One stack slot for the single argument.
				JValue* __args = stackalloc JValue [1];
				// null is passed as a zero handle, and any other value as its existing handle.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onItemStylePropertyChanged_Lcom_devexpress_navigation_tabs_models_StyleProperty_, __args);
			}

			/// <summary>
			/// Cached delegate for the panel-background callback.
			/// </summary>
			static Delegate? cb_onPanelBackgroundPropertyChanged;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnPanelBackgroundPropertyChanged once.
			/// </summary>
			static Delegate GetOnPanelBackgroundPropertyChangedHandler ()
			{
				if (cb_onPanelBackgroundPropertyChanged == null)
					cb_onPanelBackgroundPropertyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPanelBackgroundPropertyChanged);
				return cb_onPanelBackgroundPropertyChanged;
			}

			/// <summary>
			/// Entry point for onPanelBackgroundPropertyChanged on a managed implementation's Java
			/// peer.
			/// </summary>
			static void n_OnPanelBackgroundPropertyChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this raises PanelBackgroundPropertyChanged.
				__this.OnPanelBackgroundPropertyChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the panel-background method ID.
			/// </summary>
			IntPtr id_onPanelBackgroundPropertyChanged;
			/// <summary>
			/// Forwards to the Java object with no arguments.
			/// </summary>
			public void OnPanelBackgroundPropertyChanged ()
			{
				if (id_onPanelBackgroundPropertyChanged == IntPtr.Zero)
					id_onPanelBackgroundPropertyChanged = JNIEnv.GetMethodID (class_ref, "onPanelBackgroundPropertyChanged", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onPanelBackgroundPropertyChanged);
			}

			/// <summary>
			/// Cached delegate for the panel-indent callback.
			/// </summary>
			static Delegate? cb_onPanelIndentPropertyChanged;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnPanelIndentPropertyChanged once.
			/// </summary>
			static Delegate GetOnPanelIndentPropertyChangedHandler ()
			{
				if (cb_onPanelIndentPropertyChanged == null)
					cb_onPanelIndentPropertyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPanelIndentPropertyChanged);
				return cb_onPanelIndentPropertyChanged;
			}

			/// <summary>
			/// Entry point for onPanelIndentPropertyChanged on a managed implementation's Java
			/// peer.
			/// </summary>
			static void n_OnPanelIndentPropertyChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this raises PanelIndentPropertyChanged.
				__this.OnPanelIndentPropertyChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the panel-indent method ID.
			/// </summary>
			IntPtr id_onPanelIndentPropertyChanged;
			/// <summary>
			/// Forwards to the Java object with no arguments.
			/// </summary>
			public void OnPanelIndentPropertyChanged ()
			{
				if (id_onPanelIndentPropertyChanged == IntPtr.Zero)
					id_onPanelIndentPropertyChanged = JNIEnv.GetMethodID (class_ref, "onPanelIndentPropertyChanged", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onPanelIndentPropertyChanged);
			}

			/// <summary>
			/// Cached delegate for the panel-padding callback.
			/// </summary>
			static Delegate? cb_onPanelPaddingPropertyChanged;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnPanelPaddingPropertyChanged once.
			/// </summary>
			static Delegate GetOnPanelPaddingPropertyChangedHandler ()
			{
				if (cb_onPanelPaddingPropertyChanged == null)
					cb_onPanelPaddingPropertyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPanelPaddingPropertyChanged);
				return cb_onPanelPaddingPropertyChanged;
			}

			/// <summary>
			/// Entry point for onPanelPaddingPropertyChanged on a managed implementation's Java
			/// peer.
			/// </summary>
			static void n_OnPanelPaddingPropertyChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this raises PanelPaddingPropertyChanged.
				__this.OnPanelPaddingPropertyChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the panel-padding method ID.
			/// </summary>
			IntPtr id_onPanelPaddingPropertyChanged;
			/// <summary>
			/// Forwards to the Java object with no arguments.
			/// </summary>
			public void OnPanelPaddingPropertyChanged ()
			{
				if (id_onPanelPaddingPropertyChanged == IntPtr.Zero)
					id_onPanelPaddingPropertyChanged = JNIEnv.GetMethodID (class_ref, "onPanelPaddingPropertyChanged", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onPanelPaddingPropertyChanged);
			}

			/// <summary>
			/// Cached delegate for the panel-spacing callback.
			/// </summary>
			static Delegate? cb_onPanelSpacingPropertyChanged;
#pragma warning disable 0169
			/// <summary>
			/// Builds the wrapper for n_OnPanelSpacingPropertyChanged once.
			/// </summary>
			static Delegate GetOnPanelSpacingPropertyChangedHandler ()
			{
				if (cb_onPanelSpacingPropertyChanged == null)
					cb_onPanelSpacingPropertyChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPanelSpacingPropertyChanged);
				return cb_onPanelSpacingPropertyChanged;
			}

			/// <summary>
			/// Entry point for onPanelSpacingPropertyChanged on a managed implementation's Java
			/// peer.
			/// </summary>
			static void n_OnPanelSpacingPropertyChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance.IOnAppearancePropertyChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// On the implementor this raises PanelSpacingPropertyChanged.
				__this.OnPanelSpacingPropertyChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the panel-spacing method ID.
			/// </summary>
			IntPtr id_onPanelSpacingPropertyChanged;
			/// <summary>
			/// Forwards to the Java object with no arguments.
			/// </summary>
			public void OnPanelSpacingPropertyChanged ()
			{
				if (id_onPanelSpacingPropertyChanged == IntPtr.Zero)
					id_onPanelSpacingPropertyChanged = JNIEnv.GetMethodID (class_ref, "onPanelSpacingPropertyChanged", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onPanelSpacingPropertyChanged);
			}
	
			/// <summary>
			/// The interface's own Java class from the invoker's _members. Validate uses it for its
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base the invoker's member cache, which is keyed to the interface rather
			/// than to TabControlAppearance.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull'", Justification = "This is generated code.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the enclosing type, this returns the per-instance concrete class, not a
			/// shared static handle.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type registered with the invoker's _members, which is the invoker type
			/// itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Member cache for the nested Java interface; the $ in the name is how Java names a
			/// nested type. It is separate from the enclosing type's _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/tabcontrol/TabControlAppearance$OnAppearancePropertyChangeListener", typeof (IOnAppearancePropertyChangeListenerInvoker));
		}

		/// <summary>
		/// Holds the argument of onItemSelectedPropertyChanged for ItemSelectedPropertyChanged
		/// handlers. It has no setter, so the value cannot change after construction.
		/// </summary>
		public class ItemSelectedPropertyChangedEventArgs : global::System.EventArgs {
			/// <summary>
			/// May be null, because Java may pass null.
			/// </summary>
			global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty? p0;

			/// <summary>
			/// Built by the implementor each time the callback fires, so each raise gets a new
			/// instance.
			/// </summary>
			public ItemSelectedPropertyChangedEventArgs (global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty? p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Returns the wrapped SelectedStyleProperty exactly as it was received.
			/// </summary>
			public global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Holds the argument of onItemStylePropertyChanged for ItemStylePropertyChanged handlers.
		/// Like the selected-style args, it cannot change after construction.
		/// </summary>
		public class ItemStylePropertyChangedEventArgs : global::System.EventArgs {
			/// <summary>
			/// May be null when Java passes null.
			/// </summary>
			global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty? p0;

			/// <summary>
			/// A new instance is created for every style callback.
			/// </summary>
			public ItemStylePropertyChangedEventArgs (global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty? p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Returns the StyleProperty as it was received.
			/// </summary>
			public global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed listener whose Java peer is the registered mono/... class, so it can be passed
		/// to addOnAppearanceProperyChangeListener. Java calls on that peer come back through the
		/// invoker's n_ callbacks to the methods below, and each one raises its handler field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/tabcontrol/TabControlAppearance_OnAppearancePropertyChangeListenerImplementor")]
		internal sealed class IOnAppearancePropertyChangeListenerImplementor : global::Java.Lang.Object, IOnAppearancePropertyChangeListener {
			/// <summary>
			/// The object reported as sender to every handler, which is the TabControlAppearance
			/// that created the implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java peer is started in the base-constructor arguments, so the handle exists
			/// before the body runs. TransferLocalRef hands the new local reference to the base.
			/// </summary>
			public IOnAppearancePropertyChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/tabcontrol/TabControlAppearance_OnAppearancePropertyChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor once the handle is set. sender is assigned afterwards,
				// and no callback can arrive before registration anyway.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Raises the indicator handler if one is set; with no handlers the callback does
			/// nothing.
			/// </summary>
			public void OnIndicatorPropertyChanged ()
			{
				// Copies the field first, so a handler removed between the check and the call
				// cannot cause a null call.
				var __h = OnIndicatorPropertyChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// A plain public field, not an event, so that the EventHelper lambdas in the enclosing
			/// type can combine and remove delegates with += and -=.
			/// </summary>
			public EventHandler? OnIndicatorPropertyChangedHandler;
			/// <summary>
			/// Raises OnItemCornerRadiusPropertyChangedHandler with a new EventArgs.
			/// </summary>
			public void OnItemCornerRadiusPropertyChanged ()
			{
				// Local copy taken before the null check, as in the indicator callback.
				var __h = OnItemCornerRadiusPropertyChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Field for the corner-radius handlers. It is null when none are attached.
			/// </summary>
			public EventHandler? OnItemCornerRadiusPropertyChangedHandler;
			/// <summary>
			/// Raises OnItemPaddingPropertyChangedHandler with a new EventArgs.
			/// </summary>
			public void OnItemPaddingPropertyChanged ()
			{
				var __h = OnItemPaddingPropertyChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Field for the item-padding handlers.
			/// </summary>
			public EventHandler? OnItemPaddingPropertyChangedHandler;
			/// <summary>
			/// Wraps p0 in ItemSelectedPropertyChangedEventArgs only when a handler exists, so no
			/// args object is built otherwise.
			/// </summary>
			public void OnItemSelectedPropertyChanged (global::DevExpress.Android.Navigation.Tabs.Models.SelectedStyleProperty? p0)
			{
				var __h = OnItemSelectedPropertyChangedHandler;
				if (__h != null)
					__h (sender, new ItemSelectedPropertyChangedEventArgs (p0));
			}

			/// <summary>
			/// A typed handler field, so subscribers receive P0.
			/// </summary>
			public EventHandler<ItemSelectedPropertyChangedEventArgs>? OnItemSelectedPropertyChangedHandler;
			/// <summary>
			/// Raises OnItemSpacingPropertyChangedHandler with a new EventArgs.
			/// </summary>
			public void OnItemSpacingPropertyChanged ()
			{
				var __h = OnItemSpacingPropertyChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Field for the item-spacing handlers.
			/// </summary>
			public EventHandler? OnItemSpacingPropertyChangedHandler;
			/// <summary>
			/// Wraps p0 in ItemStylePropertyChangedEventArgs when a handler exists.
			/// </summary>
			public void OnItemStylePropertyChanged (global::DevExpress.Android.Navigation.Tabs.Models.StyleProperty? p0)
			{
				var __h = OnItemStylePropertyChangedHandler;
				if (__h != null)
					__h (sender, new ItemStylePropertyChangedEventArgs (p0));
			}

			/// <summary>
			/// A typed handler field for the style callback.
			/// </summary>
			public EventHandler<ItemStylePropertyChangedEventArgs>? OnItemStylePropertyChangedHandler;
			/// <summary>
			/// Raises OnPanelBackgroundPropertyChangedHandler with a new EventArgs.
			/// </summary>
			public void OnPanelBackgroundPropertyChanged ()
			{
				var __h = OnPanelBackgroundPropertyChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Field for the panel-background handlers.
			/// </summary>
			public EventHandler? OnPanelBackgroundPropertyChangedHandler;
			/// <summary>
			/// Raises OnPanelIndentPropertyChangedHandler with a new EventArgs.
			/// </summary>
			public void OnPanelIndentPropertyChanged ()
			{
				var __h = OnPanelIndentPropertyChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Field for the panel-indent handlers.
			/// </summary>
			public EventHandler? OnPanelIndentPropertyChangedHandler;
			/// <summary>
			/// Raises OnPanelPaddingPropertyChangedHandler with a new EventArgs.
			/// </summary>
			public void OnPanelPaddingPropertyChanged ()
			{
				var __h = OnPanelPaddingPropertyChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Field for the panel-padding handlers.
			/// </summary>
			public EventHandler? OnPanelPaddingPropertyChangedHandler;
			/// <summary>
			/// Raises OnPanelSpacingPropertyChangedHandler with a new EventArgs.
			/// </summary>
			public void OnPanelSpacingPropertyChanged ()
			{
				var __h = OnPanelSpacingPropertyChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Field for the panel-spacing handlers. It is the last of the ten fields that
			/// __IsEmpty checks.
			/// </summary>
			public EventHandler? OnPanelSpacingPropertyChangedHandler;

			/// <summary>
			/// The event accessors call this after each removal to decide whether to unregister the
			/// Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnAppearancePropertyChangeListenerImplementor value)
			{
				// True only when all ten handler fields are null. Example: after removing the only
				// PanelSpacingPropertyChanged handler while an ItemStylePropertyChanged handler
				// remains, this returns false and the listener stays registered.
				return value.OnIndicatorPropertyChangedHandler == null && value.OnItemCornerRadiusPropertyChangedHandler == null && value.OnItemPaddingPropertyChangedHandler == null && value.OnItemSelectedPropertyChangedHandler == null && value.OnItemSpacingPropertyChangedHandler == null && value.OnItemStylePropertyChangedHandler == null && value.OnPanelBackgroundPropertyChangedHandler == null && value.OnPanelIndentPropertyChangedHandler == null && value.OnPanelPaddingPropertyChangedHandler == null && value.OnPanelSpacingPropertyChangedHandler == null;
			}
		}
	}
}
