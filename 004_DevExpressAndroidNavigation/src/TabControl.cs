/*
 * Exposes a Java tab control view to C# by forwarding each property, listener method and layout
 * hook through JNI to the matching Java member, and lets Java call back into managed overrides.
 * Each Java member is served by three pieces that work together. A public virtual C# member
 * invokes the Java method by its signature string. A static n_ method is what Java calls when a
 * managed subclass overrides that member. A Get...Handler method lazily builds and caches the
 * delegate for that n_ method in a static cb_ field. Java listener callbacks become C# events
 * through implementor classes, and Java-side listeners reaching C# are wrapped by invoker classes.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace DevExpress.Android.Navigation {
	/// <summary>
	/// Managed peer of the Java class named in the Register attribute. DoNotGenerateAcw tells the
	/// build not to produce a separate Java wrapper class for this type, because the Java class
	/// already exists. Each instance holds a JNI handle to its Java object through the base view
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/navigation/TabControl", DoNotGenerateAcw=true)]
	public class TabControl : global::DevExpress.Android.Core.DXNativeView {

		static Delegate cb_getAdapter;
		static Delegate cb_setAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_;
		static Delegate cb_getAppearance;
		static Delegate cb_setAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_;
		static Delegate cb_getHeaderPanelContentAlignment;
		static Delegate cb_setHeaderPanelContentAlignment_I;
		static Delegate cb_getHeaderPanelHeight;
		static Delegate cb_setHeaderPanelHeight_F;
		static Delegate cb_getHeaderPanelMaxHeight;
		static Delegate cb_setHeaderPanelMaxHeight_F;
		static Delegate cb_getHeaderPanelMaxWidth;
		static Delegate cb_setHeaderPanelMaxWidth_F;
		static Delegate cb_getHeaderPanelMinHeight;
		static Delegate cb_setHeaderPanelMinHeight_F;
		static Delegate cb_getHeaderPanelMinWidth;
		static Delegate cb_setHeaderPanelMinWidth_F;
		static Delegate cb_getHeaderPanelPosition;
		static Delegate cb_setHeaderPanelPosition_Lcom_devexpress_navigation_common_Position_;
		static Delegate cb_getHeaderPanelWidth;
		static Delegate cb_setHeaderPanelWidth_F;
		static Delegate cb_getHeaderSettings;
		static Delegate cb_getIndicatorScrollAlignment;
		static Delegate cb_setIndicatorScrollAlignment_I;
		static Delegate cb_getItemsCount;
		static Delegate cb_getLoopEnabled;
		static Delegate cb_setLoopEnabled_Z;
		static Delegate cb_getScrollAnimationEnabled;
		static Delegate cb_setScrollAnimationEnabled_Z;
		static Delegate cb_getScrollDirection;
		static Delegate cb_setScrollDirection_I;
		static Delegate cb_getSelectedItem;
		static Delegate cb_setSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_;
		static Delegate cb_getSelectedItemIndex;
		static Delegate cb_setSelectedItemIndex_I;
		static Delegate cb_getSwipeEnabled;
		static Delegate cb_setSwipeEnabled_Z;
		static Delegate cb_getTabsView;
		static Delegate cb_addOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_;
		static Delegate cb_addOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_;
		static Delegate cb_clearOnTabItemSelectedListener;
		static Delegate cb_clearOnTabItemTappedListener;
		static Delegate cb_onLayout_ZIIII;
		static Delegate cb_onMeasureCore_II;
		static Delegate cb_removeOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_;
		static Delegate cb_removeOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_;

		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name. Every member below passes it an
		/// __id string of the form name.signature, and it resolves and caches the Java method ID on
		/// first use. Being static readonly, it is built once, when the type is first touched.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabControl", typeof (TabControl));

		/// <summary>
		/// Returns the raw handle of the class reference that _members already holds rather than
		/// creating a new reference, so nothing here frees it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime when a Java object created elsewhere reaches C# and needs a managed
		/// wrapper. It adopts the existing handle according to transfer instead of creating a new
		/// Java object. Subclasses keep a constructor with this signature so that path keeps
		/// working for them.
		/// </summary>
		protected TabControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java tab control for the given Android context. The base call passes a
		/// zero handle, so no Java object exists until the body creates one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TabControl (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A nonzero handle here means the Java object already exists, as when Java constructed
			// it and this managed peer is only being attached. Creating a second Java object is
			// then skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot matches the single parameter in the (Landroid/content/Context;)V
				// signature. A null context is sent as a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The order of these three calls matters. StartCreateInstance allocates the Java
				// object for this runtime type. SetHandle binds it to this peer and takes over the
				// returned local reference. Only then does FinishCreateInstance run the Java
				// constructor. Binding first means Java constructor code that reaches overridden
				// members can already find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps context reachable until the JNI call has returned. Only its raw handle was
				// copied into the argument slot, and the collector could otherwise finalize the
				// wrapper mid-call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Two-argument form that also passes an AttributeSet. Either argument may be null and then
		/// arrives in Java as null.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TabControl (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, in the order of the signature: context first, then attrs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds defStyleAttr as a third, int, JNI argument. The creation sequence is otherwise the
		/// same as in the other constructors.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe TabControl (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// An int is copied by value into its slot, so unlike the two object arguments it
				// carries no handle.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the two object arguments need keeping alive, because defStyleAttr was
				// already copied by value.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Adapter. When a managed subclass overrides
		/// the property, the runtime calls this to obtain the native callback for getAdapter.
		/// JNINativeWrapper.CreateDelegate wraps n_GetAdapter, so a managed exception thrown inside
		/// it is routed through the runtime's exception handling instead of unwinding raw across
		/// JNI.
		/// </summary>
		static Delegate GetGetAdapterHandler ()
		{
			if (cb_getAdapter == null)
				cb_getAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapter);
			return cb_getAdapter;
		}

		/// <summary>
		/// Entry point for Java. It looks up the managed peer of the calling Java object, borrowing
		/// rather than owning the handle, and reads the possibly overridden Adapter property. It
		/// returns the result as a fresh local reference, or zero when the adapter is null.
		/// </summary>
		static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Adapter);
		}

		static Delegate GetSetAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Handler ()
		{
			if (cb_setAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ == null)
				cb_setAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_);
			return cb_setAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_;
		}

		/// <summary>
		/// Java-to-managed setter path. Both the control handle and the adapter handle are only
		/// borrowed (DoNotTransfer), since Java still owns those references. A zero adapter handle
		/// comes through as null and is assigned as null.
		/// </summary>
		static void n_SetAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter? adapter = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.Adapter = adapter;
		}

		/// <summary>
		/// Reading Adapter from C# invokes Java getAdapter through _members. If the runtime type is
		/// a managed subclass, the invocation goes non-virtually to the Java implementation of this
		/// class. That way an override that calls base does not loop back into itself.
		/// </summary>
		[Register ("getAdapter", "()Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter;", "GetGetAdapterHandler")]
		public virtual unsafe global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter? Adapter {
			get {
				const string __id = "getAdapter.()Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is given to GetObject with TransferLocalRef, so
					// the wrapper now owns it and releases it. An existing managed peer for the
					// same Java object is reused, and a null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// setAdapter takes one object argument. A null value is sent as a zero handle, and the
			// value stays reachable until Java has received it.
			[Register ("setAdapter", "(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter;)V", "GetSetAdapter_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_Handler")]
			set {
				const string __id = "setAdapter.(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The name _JniMarshal_PP_L encodes the callback shape: PP are the JNI environment and
		/// this pointers, and the part after the underscore is the return kind, here an object
		/// handle. The lazy build-and-cache matches the adapter connectors.
		/// </summary>
		static Delegate GetGetAppearanceHandler ()
		{
			if (cb_getAppearance == null)
				cb_getAppearance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppearance);
			return cb_getAppearance;
		}

		/// <summary>
		/// Returns Appearance to Java as a new local handle, or zero when no appearance object is
		/// set.
		/// </summary>
		static IntPtr n_GetAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Appearance);
		}

		static Delegate GetSetAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_Handler ()
		{
			if (cb_setAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_ == null)
				cb_setAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_);
			return cb_setAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_;
		}

		/// <summary>
		/// Borrows the incoming TabControlAppearance handle and assigns its managed wrapper, or
		/// null, to the property.
		/// </summary>
		static void n_SetAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appearance)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance? appearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (native_appearance, JniHandleOwnership.DoNotTransfer);
			__this.Appearance = appearance;
		}

		/// <summary>
		/// Gets and sets the Java TabControlAppearance object, nullable in both directions. Every
		/// get asks Java again, and nothing is cached on the managed side.
		/// </summary>
		[Register ("getAppearance", "()Lcom/devexpress/navigation/tabcontrol/TabControlAppearance;", "GetGetAppearanceHandler")]
		public virtual unsafe global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance? Appearance {
			get {
				const string __id = "getAppearance.()Lcom/devexpress/navigation/tabcontrol/TabControlAppearance;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabcontrol.TabControlAppearance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppearance", "(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance;)V", "GetSetAppearance_Lcom_devexpress_navigation_tabcontrol_TabControlAppearance_Handler")]
			set {
				const string __id = "setAppearance.(Lcom/devexpress/navigation/tabcontrol/TabControlAppearance;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// _JniMarshal_PP_I marks a callback returning an int. Ints cross JNI by value, so unlike
		/// the object connectors no handle conversion is involved.
		/// </summary>
		static Delegate GetGetHeaderPanelContentAlignmentHandler ()
		{
			if (cb_getHeaderPanelContentAlignment == null)
				cb_getHeaderPanelContentAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderPanelContentAlignment);
			return cb_getHeaderPanelContentAlignment;
		}

		/// <summary>
		/// Returns the current int code unchanged to Java.
		/// </summary>
		static int n_GetHeaderPanelContentAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderPanelContentAlignment;
		}

		static Delegate GetSetHeaderPanelContentAlignment_IHandler ()
		{
			if (cb_setHeaderPanelContentAlignment_I == null)
				cb_setHeaderPanelContentAlignment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeaderPanelContentAlignment_I);
			return cb_setHeaderPanelContentAlignment_I;
		}

		/// <summary>
		/// Receives the alignment code straight from Java. No range check happens here, so any int
		/// Java passes reaches the property.
		/// </summary>
		static void n_SetHeaderPanelContentAlignment_I (IntPtr jnienv, IntPtr native__this, int alignment)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeaderPanelContentAlignment = alignment;
		}

		/// <summary>
		/// Content alignment of the header panel as a raw int code, read with
		/// InvokeVirtualInt32Method. Neither direction validates or maps the value, so callers must
		/// use codes the Java side accepts.
		/// </summary>
		[Register ("getHeaderPanelContentAlignment", "()I", "GetGetHeaderPanelContentAlignmentHandler")]
		public virtual unsafe int HeaderPanelContentAlignment {
			get {
				const string __id = "getHeaderPanelContentAlignment.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeaderPanelContentAlignment", "(I)V", "GetSetHeaderPanelContentAlignment_IHandler")]
			set {
				const string __id = "setHeaderPanelContentAlignment.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// _JniMarshal_PP_F marks a float-returning callback. Floats also cross JNI by value.
		/// </summary>
		static Delegate GetGetHeaderPanelHeightHandler ()
		{
			if (cb_getHeaderPanelHeight == null)
				cb_getHeaderPanelHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelHeight);
			return cb_getHeaderPanelHeight;
		}

		/// <summary>
		/// Returns the float as the override computes it, with no conversion.
		/// </summary>
		static float n_GetHeaderPanelHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderPanelHeight;
		}

		static Delegate GetSetHeaderPanelHeight_FHandler ()
		{
			if (cb_setHeaderPanelHeight_F == null)
				cb_setHeaderPanelHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelHeight_F);
			return cb_setHeaderPanelHeight_F;
		}

		/// <summary>
		/// Assigns the float Java passed, with no conversion or clamping on this side.
		/// </summary>
		static void n_SetHeaderPanelHeight_F (IntPtr jnienv, IntPtr native__this, float height)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeaderPanelHeight = height;
		}

		/// <summary>
		/// Header panel height as a Java float. InvokeVirtualSingleMethod is used because Single is
		/// the .NET name for a 32-bit float. The value is passed through as is in both directions.
		/// </summary>
		[Register ("getHeaderPanelHeight", "()F", "GetGetHeaderPanelHeightHandler")]
		public virtual unsafe float HeaderPanelHeight {
			get {
				const string __id = "getHeaderPanelHeight.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeaderPanelHeight", "(F)V", "GetSetHeaderPanelHeight_FHandler")]
			set {
				const string __id = "setHeaderPanelHeight.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the upper height limit. It has the same float callback shape as
		/// HeaderPanelHeight.
		/// </summary>
		static Delegate GetGetHeaderPanelMaxHeightHandler ()
		{
			if (cb_getHeaderPanelMaxHeight == null)
				cb_getHeaderPanelMaxHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelMaxHeight);
			return cb_getHeaderPanelMaxHeight;
		}

		static float n_GetHeaderPanelMaxHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderPanelMaxHeight;
		}

		static Delegate GetSetHeaderPanelMaxHeight_FHandler ()
		{
			if (cb_setHeaderPanelMaxHeight_F == null)
				cb_setHeaderPanelMaxHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelMaxHeight_F);
			return cb_setHeaderPanelMaxHeight_F;
		}

		/// <summary>
		/// The parameter Java passes is named maxHeight and is assigned unchanged.
		/// </summary>
		static void n_SetHeaderPanelMaxHeight_F (IntPtr jnienv, IntPtr native__this, float maxHeight)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeaderPanelMaxHeight = maxHeight;
		}

		/// <summary>
		/// Upper bound paired with HeaderPanelMinHeight. The pairing is not checked here, so a
		/// minimum set above the maximum is passed on to Java as given.
		/// </summary>
		[Register ("getHeaderPanelMaxHeight", "()F", "GetGetHeaderPanelMaxHeightHandler")]
		public virtual unsafe float HeaderPanelMaxHeight {
			get {
				const string __id = "getHeaderPanelMaxHeight.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeaderPanelMaxHeight", "(F)V", "GetSetHeaderPanelMaxHeight_FHandler")]
			set {
				const string __id = "setHeaderPanelMaxHeight.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the width upper limit, built once and cached in cb_getHeaderPanelMaxWidth.
		/// </summary>
		static Delegate GetGetHeaderPanelMaxWidthHandler ()
		{
			if (cb_getHeaderPanelMaxWidth == null)
				cb_getHeaderPanelMaxWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelMaxWidth);
			return cb_getHeaderPanelMaxWidth;
		}

		static float n_GetHeaderPanelMaxWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderPanelMaxWidth;
		}

		static Delegate GetSetHeaderPanelMaxWidth_FHandler ()
		{
			if (cb_setHeaderPanelMaxWidth_F == null)
				cb_setHeaderPanelMaxWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelMaxWidth_F);
			return cb_setHeaderPanelMaxWidth_F;
		}

		/// <summary>
		/// Java-to-managed path for setMaxWidth. It borrows the control handle and forwards the
		/// float.
		/// </summary>
		static void n_SetHeaderPanelMaxWidth_F (IntPtr jnienv, IntPtr native__this, float maxWidth)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeaderPanelMaxWidth = maxWidth;
		}

		/// <summary>
		/// Upper width limit for the header panel, paired with HeaderPanelMinWidth. Each get and
		/// set is a separate JNI call.
		/// </summary>
		[Register ("getHeaderPanelMaxWidth", "()F", "GetGetHeaderPanelMaxWidthHandler")]
		public virtual unsafe float HeaderPanelMaxWidth {
			get {
				const string __id = "getHeaderPanelMaxWidth.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeaderPanelMaxWidth", "(F)V", "GetSetHeaderPanelMaxWidth_FHandler")]
			set {
				const string __id = "setHeaderPanelMaxWidth.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the lower height limit.
		/// </summary>
		static Delegate GetGetHeaderPanelMinHeightHandler ()
		{
			if (cb_getHeaderPanelMinHeight == null)
				cb_getHeaderPanelMinHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelMinHeight);
			return cb_getHeaderPanelMinHeight;
		}

		static float n_GetHeaderPanelMinHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderPanelMinHeight;
		}

		static Delegate GetSetHeaderPanelMinHeight_FHandler ()
		{
			if (cb_setHeaderPanelMinHeight_F == null)
				cb_setHeaderPanelMinHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelMinHeight_F);
			return cb_setHeaderPanelMinHeight_F;
		}

		/// <summary>
		/// Forwards minHeight from Java to a possibly overridden setter.
		/// </summary>
		static void n_SetHeaderPanelMinHeight_F (IntPtr jnienv, IntPtr native__this, float minHeight)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeaderPanelMinHeight = minHeight;
		}

		/// <summary>
		/// Lower height bound for the header panel. It is the counterpart of HeaderPanelMaxHeight,
		/// and any ordering between the two is left to Java.
		/// </summary>
		[Register ("getHeaderPanelMinHeight", "()F", "GetGetHeaderPanelMinHeightHandler")]
		public virtual unsafe float HeaderPanelMinHeight {
			get {
				const string __id = "getHeaderPanelMinHeight.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeaderPanelMinHeight", "(F)V", "GetSetHeaderPanelMinHeight_FHandler")]
			set {
				const string __id = "setHeaderPanelMinHeight.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the lower width limit.
		/// </summary>
		static Delegate GetGetHeaderPanelMinWidthHandler ()
		{
			if (cb_getHeaderPanelMinWidth == null)
				cb_getHeaderPanelMinWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelMinWidth);
			return cb_getHeaderPanelMinWidth;
		}

		static float n_GetHeaderPanelMinWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderPanelMinWidth;
		}

		static Delegate GetSetHeaderPanelMinWidth_FHandler ()
		{
			if (cb_setHeaderPanelMinWidth_F == null)
				cb_setHeaderPanelMinWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelMinWidth_F);
			return cb_setHeaderPanelMinWidth_F;
		}

		/// <summary>
		/// Forwards minWidth from Java to the managed property.
		/// </summary>
		static void n_SetHeaderPanelMinWidth_F (IntPtr jnienv, IntPtr native__this, float minWidth)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeaderPanelMinWidth = minWidth;
		}

		/// <summary>
		/// Lower width bound for the header panel, sent to Java as a raw float.
		/// </summary>
		[Register ("getHeaderPanelMinWidth", "()F", "GetGetHeaderPanelMinWidthHandler")]
		public virtual unsafe float HeaderPanelMinWidth {
			get {
				const string __id = "getHeaderPanelMinWidth.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeaderPanelMinWidth", "(F)V", "GetSetHeaderPanelMinWidth_FHandler")]
			set {
				const string __id = "setHeaderPanelMinWidth.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Object-returning connector, because the position is a Java object of type Position
		/// rather than a primitive code.
		/// </summary>
		static Delegate GetGetHeaderPanelPositionHandler ()
		{
			if (cb_getHeaderPanelPosition == null)
				cb_getHeaderPanelPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderPanelPosition);
			return cb_getHeaderPanelPosition;
		}

		static IntPtr n_GetHeaderPanelPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HeaderPanelPosition);
		}

		static Delegate GetSetHeaderPanelPosition_Lcom_devexpress_navigation_common_Position_Handler ()
		{
			if (cb_setHeaderPanelPosition_Lcom_devexpress_navigation_common_Position_ == null)
				cb_setHeaderPanelPosition_Lcom_devexpress_navigation_common_Position_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHeaderPanelPosition_Lcom_devexpress_navigation_common_Position_);
			return cb_setHeaderPanelPosition_Lcom_devexpress_navigation_common_Position_;
		}

		/// <summary>
		/// The incoming handle is named native_tabsPosition. It is borrowed and wrapped as a
		/// Position, becoming null when zero.
		/// </summary>
		static void n_SetHeaderPanelPosition_Lcom_devexpress_navigation_common_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tabsPosition)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Common.Position? tabsPosition = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (native_tabsPosition, JniHandleOwnership.DoNotTransfer);
			__this.HeaderPanelPosition = tabsPosition;
		}

		[Register ("getHeaderPanelPosition", "()Lcom/devexpress/navigation/common/Position;", "GetGetHeaderPanelPositionHandler")]
		public virtual unsafe global::DevExpress.Android.Navigation.Common.Position? HeaderPanelPosition {
			get {
				const string __id = "getHeaderPanelPosition.()Lcom/devexpress/navigation/common/Position;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHeaderPanelPosition", "(Lcom/devexpress/navigation/common/Position;)V", "GetSetHeaderPanelPosition_Lcom_devexpress_navigation_common_Position_Handler")]
			set {
				const string __id = "setHeaderPanelPosition.(Lcom/devexpress/navigation/common/Position;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for the header panel width getter.
		/// </summary>
		static Delegate GetGetHeaderPanelWidthHandler ()
		{
			if (cb_getHeaderPanelWidth == null)
				cb_getHeaderPanelWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeaderPanelWidth);
			return cb_getHeaderPanelWidth;
		}

		static float n_GetHeaderPanelWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderPanelWidth;
		}

		static Delegate GetSetHeaderPanelWidth_FHandler ()
		{
			if (cb_setHeaderPanelWidth_F == null)
				cb_setHeaderPanelWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeaderPanelWidth_F);
			return cb_setHeaderPanelWidth_F;
		}

		/// <summary>
		/// Forwards the width float from Java to the managed setter.
		/// </summary>
		static void n_SetHeaderPanelWidth_F (IntPtr jnienv, IntPtr native__this, float width)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HeaderPanelWidth = width;
		}

		/// <summary>
		/// Header panel width as a float. Unlike Position, it needs no handle management or
		/// GC.KeepAlive, because the value crosses JNI by value.
		/// </summary>
		[Register ("getHeaderPanelWidth", "()F", "GetGetHeaderPanelWidthHandler")]
		public virtual unsafe float HeaderPanelWidth {
			get {
				const string __id = "getHeaderPanelWidth.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeaderPanelWidth", "(F)V", "GetSetHeaderPanelWidth_FHandler")]
			set {
				const string __id = "setHeaderPanelWidth.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the read-only HeaderSettings getter. There is no matching set connector or
		/// cb_set field.
		/// </summary>
		static Delegate GetGetHeaderSettingsHandler ()
		{
			if (cb_getHeaderSettings == null)
				cb_getHeaderSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeaderSettings);
			return cb_getHeaderSettings;
		}

		/// <summary>
		/// Returns HeaderSettings to Java as a local handle, or zero when it is null.
		/// </summary>
		static IntPtr n_GetHeaderSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HeaderSettings);
		}

		[Register ("getHeaderSettings", "()Lcom/devexpress/navigation/tabs/models/TabItemSettings;", "GetGetHeaderSettingsHandler")]
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings? HeaderSettings {
			get {
				const string __id = "getHeaderSettings.()Lcom/devexpress/navigation/tabs/models/TabItemSettings;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the indicator scroll alignment getter, an int callback.
		/// </summary>
		static Delegate GetGetIndicatorScrollAlignmentHandler ()
		{
			if (cb_getIndicatorScrollAlignment == null)
				cb_getIndicatorScrollAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIndicatorScrollAlignment);
			return cb_getIndicatorScrollAlignment;
		}

		static int n_GetIndicatorScrollAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IndicatorScrollAlignment;
		}

		static Delegate GetSetIndicatorScrollAlignment_IHandler ()
		{
			if (cb_setIndicatorScrollAlignment_I == null)
				cb_setIndicatorScrollAlignment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIndicatorScrollAlignment_I);
			return cb_setIndicatorScrollAlignment_I;
		}

		/// <summary>
		/// The Java argument is named appearance here but carries the int alignment code for
		/// IndicatorScrollAlignment.
		/// </summary>
		static void n_SetIndicatorScrollAlignment_I (IntPtr jnienv, IntPtr native__this, int appearance)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IndicatorScrollAlignment = appearance;
		}

		[Register ("getIndicatorScrollAlignment", "()I", "GetGetIndicatorScrollAlignmentHandler")]
		public virtual unsafe int IndicatorScrollAlignment {
			get {
				const string __id = "getIndicatorScrollAlignment.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIndicatorScrollAlignment", "(I)V", "GetSetIndicatorScrollAlignment_IHandler")]
			set {
				const string __id = "setIndicatorScrollAlignment.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the read-only item count.
		/// </summary>
		static Delegate GetGetItemsCountHandler ()
		{
			if (cb_getItemsCount == null)
				cb_getItemsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemsCount);
			return cb_getItemsCount;
		}

		static int n_GetItemsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemsCount;
		}

		[Register ("getItemsCount", "()I", "GetGetItemsCountHandler")]
		public virtual unsafe int ItemsCount {
			get {
				const string __id = "getItemsCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// _JniMarshal_PP_Z marks a callback returning a JNI boolean, surfaced as a C# bool.
		/// </summary>
		static Delegate GetGetLoopEnabledHandler ()
		{
			if (cb_getLoopEnabled == null)
				cb_getLoopEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLoopEnabled);
			return cb_getLoopEnabled;
		}

		static bool n_GetLoopEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LoopEnabled;
		}

		static Delegate GetSetLoopEnabled_ZHandler ()
		{
			if (cb_setLoopEnabled_Z == null)
				cb_setLoopEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLoopEnabled_Z);
			return cb_setLoopEnabled_Z;
		}

		/// <summary>
		/// Forwards the loopEnabled flag from Java to a possibly overridden setter.
		/// </summary>
		static void n_SetLoopEnabled_Z (IntPtr jnienv, IntPtr native__this, bool loopEnabled)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoopEnabled = loopEnabled;
		}

		[Register ("getLoopEnabled", "()Z", "GetGetLoopEnabledHandler")]
		public virtual unsafe bool LoopEnabled {
			get {
				const string __id = "getLoopEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLoopEnabled", "(Z)V", "GetSetLoopEnabled_ZHandler")]
			set {
				const string __id = "setLoopEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the scroll animation flag getter.
		/// </summary>
		static Delegate GetGetScrollAnimationEnabledHandler ()
		{
			if (cb_getScrollAnimationEnabled == null)
				cb_getScrollAnimationEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetScrollAnimationEnabled);
			return cb_getScrollAnimationEnabled;
		}

		static bool n_GetScrollAnimationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollAnimationEnabled;
		}

		static Delegate GetSetScrollAnimationEnabled_ZHandler ()
		{
			if (cb_setScrollAnimationEnabled_Z == null)
				cb_setScrollAnimationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetScrollAnimationEnabled_Z);
			return cb_setScrollAnimationEnabled_Z;
		}

		/// <summary>
		/// The Java parameter is named animateScrollEnabled. It is assigned to
		/// ScrollAnimationEnabled unchanged.
		/// </summary>
		static void n_SetScrollAnimationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool animateScrollEnabled)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollAnimationEnabled = animateScrollEnabled;
		}

		[Register ("getScrollAnimationEnabled", "()Z", "GetGetScrollAnimationEnabledHandler")]
		public virtual unsafe bool ScrollAnimationEnabled {
			get {
				const string __id = "getScrollAnimationEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setScrollAnimationEnabled", "(Z)V", "GetSetScrollAnimationEnabled_ZHandler")]
			set {
				const string __id = "setScrollAnimationEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the scroll direction getter, an int callback.
		/// </summary>
		static Delegate GetGetScrollDirectionHandler ()
		{
			if (cb_getScrollDirection == null)
				cb_getScrollDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScrollDirection);
			return cb_getScrollDirection;
		}

		static int n_GetScrollDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollDirection;
		}

		static Delegate GetSetScrollDirection_IHandler ()
		{
			if (cb_setScrollDirection_I == null)
				cb_setScrollDirection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScrollDirection_I);
			return cb_setScrollDirection_I;
		}

		/// <summary>
		/// The Java argument is named orientation and is assigned as the ScrollDirection int.
		/// </summary>
		static void n_SetScrollDirection_I (IntPtr jnienv, IntPtr native__this, int orientation)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollDirection = orientation;
		}

		[Register ("getScrollDirection", "()I", "GetGetScrollDirectionHandler")]
		public virtual unsafe int ScrollDirection {
			get {
				const string __id = "getScrollDirection.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setScrollDirection", "(I)V", "GetSetScrollDirection_IHandler")]
			set {
				const string __id = "setScrollDirection.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the selected item getter, which returns an object handle.
		/// </summary>
		static Delegate GetGetSelectedItemHandler ()
		{
			if (cb_getSelectedItem == null)
				cb_getSelectedItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedItem);
			return cb_getSelectedItem;
		}

		static IntPtr n_GetSelectedItem (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectedItem);
		}

		static Delegate GetSetSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_Handler ()
		{
			if (cb_setSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_ == null)
				cb_setSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_);
			return cb_setSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_;
		}

		/// <summary>
		/// Borrows the incoming HeaderItemModel handle, which may be zero and then becomes null,
		/// and assigns it to SelectedItem.
		/// </summary>
		static void n_SetSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel? item = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.SelectedItem = item;
		}

		[Register ("getSelectedItem", "()Lcom/devexpress/navigation/tabs/models/HeaderItemModel;", "GetGetSelectedItemHandler")]
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel? SelectedItem {
			get {
				const string __id = "getSelectedItem.()Lcom/devexpress/navigation/tabs/models/HeaderItemModel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSelectedItem", "(Lcom/devexpress/navigation/tabs/models/HeaderItemModel;)V", "GetSetSelectedItem_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_Handler")]
			set {
				const string __id = "setSelectedItem.(Lcom/devexpress/navigation/tabs/models/HeaderItemModel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for the selected index getter.
		/// </summary>
		static Delegate GetGetSelectedItemIndexHandler ()
		{
			if (cb_getSelectedItemIndex == null)
				cb_getSelectedItemIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedItemIndex);
			return cb_getSelectedItemIndex;
		}

		static int n_GetSelectedItemIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedItemIndex;
		}

		static Delegate GetSetSelectedItemIndex_IHandler ()
		{
			if (cb_setSelectedItemIndex_I == null)
				cb_setSelectedItemIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedItemIndex_I);
			return cb_setSelectedItemIndex_I;
		}

		/// <summary>
		/// Forwards the index from Java unchanged. No bounds check against ItemsCount happens here.
		/// </summary>
		static void n_SetSelectedItemIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectedItemIndex = index;
		}

		[Register ("getSelectedItemIndex", "()I", "GetGetSelectedItemIndexHandler")]
		public virtual unsafe int SelectedItemIndex {
			get {
				const string __id = "getSelectedItemIndex.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSelectedItemIndex", "(I)V", "GetSetSelectedItemIndex_IHandler")]
			set {
				const string __id = "setSelectedItemIndex.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the swipe flag getter.
		/// </summary>
		static Delegate GetGetSwipeEnabledHandler ()
		{
			if (cb_getSwipeEnabled == null)
				cb_getSwipeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSwipeEnabled);
			return cb_getSwipeEnabled;
		}

		static bool n_GetSwipeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwipeEnabled;
		}

		static Delegate GetSetSwipeEnabled_ZHandler ()
		{
			if (cb_setSwipeEnabled_Z == null)
				cb_setSwipeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSwipeEnabled_Z);
			return cb_setSwipeEnabled_Z;
		}

		/// <summary>
		/// Forwards the swipeEnabled flag from Java to the managed setter.
		/// </summary>
		static void n_SetSwipeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool swipeEnabled)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwipeEnabled = swipeEnabled;
		}

		[Register ("getSwipeEnabled", "()Z", "GetGetSwipeEnabledHandler")]
		public virtual unsafe bool SwipeEnabled {
			get {
				const string __id = "getSwipeEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSwipeEnabled", "(Z)V", "GetSetSwipeEnabled_ZHandler")]
			set {
				const string __id = "setSwipeEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for the read-only TabsView getter.
		/// </summary>
		static Delegate GetGetTabsViewHandler ()
		{
			if (cb_getTabsView == null)
				cb_getTabsView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTabsView);
			return cb_getTabsView;
		}

		static IntPtr n_GetTabsView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TabsView);
		}

		[Register ("getTabsView", "()Lcom/devexpress/navigation/TabsView;", "GetGetTabsViewHandler")]
		public virtual unsafe global::DevExpress.Android.Navigation.TabsView? TabsView {
			get {
				const string __id = "getTabsView.()Lcom/devexpress/navigation/TabsView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabsView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Connector used when a managed subclass overrides AddOnTabItemSelectedListener.
		/// </summary>
		static Delegate GetAddOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_Handler ()
		{
			if (cb_addOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_ == null)
				cb_addOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_);
			return cb_addOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_;
		}

		/// <summary>
		/// Wraps the Java listener handle as the managed interface before calling the managed
		/// method. The wrapper is either an existing managed implementor or an invoker around a
		/// Java-side listener.
		/// </summary>
		static void n_AddOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnTabItemSelectedListener (listener);
		}

		[Register ("addOnTabItemSelectedListener", "(Lcom/devexpress/navigation/TabControl$OnTabItemSelectedListener;)V", "GetAddOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_Handler")]
		public virtual unsafe void AddOnTabItemSelectedListener (global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener listener)
		{
			const string __id = "addOnTabItemSelectedListener.(Lcom/devexpress/navigation/TabControl$OnTabItemSelectedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has taken its own reference during
				// the call.
				GC.KeepAlive (listener);		}
		}

		/// <summary>
		/// Connector for an overridden AddOnTabItemTappedListener.
		/// </summary>
		static Delegate GetAddOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_Handler ()
		{
			if (cb_addOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_ == null)
				cb_addOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_);
			return cb_addOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_;
		}

		/// <summary>
		/// Wraps the Java tap listener as the managed interface and forwards it to the managed
		/// method.
		/// </summary>
		static void n_AddOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnTabItemTappedListener (listener);
		}

		[Register ("addOnTabItemTappedListener", "(Lcom/devexpress/navigation/TabControl$OnTabItemTappedListener;)V", "GetAddOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_Handler")]
		public virtual unsafe void AddOnTabItemTappedListener (global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener listener)
		{
			const string __id = "addOnTabItemTappedListener.(Lcom/devexpress/navigation/TabControl$OnTabItemTappedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);		}
		}

		/// <summary>
		/// Connector for an overridden ClearOnTabItemSelectedListener, a callback with no arguments
		/// and no return value (PP_V).
		/// </summary>
		static Delegate GetClearOnTabItemSelectedListenerHandler ()
		{
			if (cb_clearOnTabItemSelectedListener == null)
				cb_clearOnTabItemSelectedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearOnTabItemSelectedListener);
			return cb_clearOnTabItemSelectedListener;
		}

		/// <summary>
		/// Forwards Java's clear call to the possibly overridden managed method.
		/// </summary>
		static void n_ClearOnTabItemSelectedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearOnTabItemSelectedListener ();
		}

		[Register ("clearOnTabItemSelectedListener", "()V", "GetClearOnTabItemSelectedListenerHandler")]
		public virtual unsafe void ClearOnTabItemSelectedListener ()
		{
			const string __id = "clearOnTabItemSelectedListener.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for an overridden ClearOnTabItemTappedListener.
		/// </summary>
		static Delegate GetClearOnTabItemTappedListenerHandler ()
		{
			if (cb_clearOnTabItemTappedListener == null)
				cb_clearOnTabItemTappedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearOnTabItemTappedListener);
			return cb_clearOnTabItemTappedListener;
		}

		static void n_ClearOnTabItemTappedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearOnTabItemTappedListener ();
		}

		[Register ("clearOnTabItemTappedListener", "()V", "GetClearOnTabItemTappedListenerHandler")]
		public virtual unsafe void ClearOnTabItemTappedListener ()
		{
			const string __id = "clearOnTabItemTappedListener.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for OnLayout. _JniMarshal_PPZIIII_V means one boolean and four ints in, with
		/// nothing returned.
		/// </summary>
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Java layout passes reach a managed OnLayout override through this method, with the
		/// changed flag and the four edges.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, l, t, r, b);
		}

		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			const string __id = "onLayout.(ZIIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onMeasureCore. It takes two ints and returns an object handle (PPII_L).
		/// </summary>
		static Delegate GetOnMeasureCore_IIHandler ()
		{
			if (cb_onMeasureCore_II == null)
				cb_onMeasureCore_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_OnMeasureCore_II);
			return cb_onMeasureCore_II;
		}

		/// <summary>
		/// Calls the possibly overridden OnMeasureCore with Java's two measure specs and hands the
		/// resulting Size back as a local handle.
		/// </summary>
		static IntPtr n_OnMeasureCore_II (IntPtr jnienv, IntPtr native__this, int widthMeasureSpec, int heightMeasureSpec)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnMeasureCore (widthMeasureSpec, heightMeasureSpec));
		}

		[Register ("onMeasureCore", "(II)Landroid/util/Size;", "GetOnMeasureCore_IIHandler")]
		protected override unsafe global::Android.Util.Size OnMeasureCore (int widthMeasureSpec, int heightMeasureSpec)
		{
			const string __id = "onMeasureCore.(II)Landroid/util/Size;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (widthMeasureSpec);
				__args [1] = new JniArgumentValue (heightMeasureSpec);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Connector for an overridden RemoveOnTabItemSelectedListener.
		/// </summary>
		static Delegate GetRemoveOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_Handler ()
		{
			if (cb_removeOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_ == null)
				cb_removeOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_);
			return cb_removeOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_;
		}

		/// <summary>
		/// Wraps the Java listener handle and forwards removal to the managed method.
		/// </summary>
		static void n_RemoveOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnTabItemSelectedListener (listener);
		}

		[Register ("removeOnTabItemSelectedListener", "(Lcom/devexpress/navigation/TabControl$OnTabItemSelectedListener;)V", "GetRemoveOnTabItemSelectedListener_Lcom_devexpress_navigation_TabControl_OnTabItemSelectedListener_Handler")]
		public virtual unsafe void RemoveOnTabItemSelectedListener (global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener listener)
		{
			const string __id = "removeOnTabItemSelectedListener.(Lcom/devexpress/navigation/TabControl$OnTabItemSelectedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);		}
		}

		/// <summary>
		/// Connector for an overridden RemoveOnTabItemTappedListener.
		/// </summary>
		static Delegate GetRemoveOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_Handler ()
		{
			if (cb_removeOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_ == null)
				cb_removeOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_);
			return cb_removeOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_;
		}

		static void n_RemoveOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.TabControl __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnTabItemTappedListener (listener);
		}

		[Register ("removeOnTabItemTappedListener", "(Lcom/devexpress/navigation/TabControl$OnTabItemTappedListener;)V", "GetRemoveOnTabItemTappedListener_Lcom_devexpress_navigation_TabControl_OnTabItemTappedListener_Handler")]
		public virtual unsafe void RemoveOnTabItemTappedListener (global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener listener)
		{
			const string __id = "removeOnTabItemTappedListener.(Lcom/devexpress/navigation/TabControl$OnTabItemTappedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);		}
		}

		#pragma warning restore 0169
		/// <summary>
		/// Weak reference to the implementor that TabItemSelected registered with Java. Java's
		/// listener list keeps the implementor alive, so this field only lets later add and remove
		/// calls find it without holding it strongly.
		/// </summary>
		WeakReference? weak_implementor_AddOnTabItemSelectedListener;
		public event EventHandler<TabItemSelectedEventArgs>? TabItemSelected {
			add {
				// If the weak reference still resolves, the live implementor is reused. Otherwise
				// one is made with the factory, registered through AddOnTabItemSelectedListener
				// and stored. Either way value is then chained onto its Handler. For example,
				// subscribing two handlers registers one Java listener whose Handler invokes both.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener, global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListenerImplementor>(
						ref weak_implementor_AddOnTabItemSelectedListener,
						__CreateIOnTabItemSelectedListenerImplementor,
						AddOnTabItemSelectedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes value from the implementor's Handler and then checks __IsEmpty. Only
				// when no handler remains does it call RemoveOnTabItemSelectedListener and drop
				// the weak reference. So removing one of two handlers leaves the Java listener
				// registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener, global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListenerImplementor>(
						ref weak_implementor_AddOnTabItemSelectedListener,
						global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListenerImplementor.__IsEmpty,
						__v => RemoveOnTabItemSelectedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this control as the sender, so event handlers receive the TabControl rather than
		/// the implementor.
		/// </summary>
		IOnTabItemSelectedListenerImplementor __CreateIOnTabItemSelectedListenerImplementor ()
		{
			return new IOnTabItemSelectedListenerImplementor (this);
		}
		/// <summary>
		/// Weak reference to the tap implementor, managed exactly like the selection one.
		/// </summary>
		WeakReference? weak_implementor_AddOnTabItemTappedListener;
		public event EventHandler<TabItemTappedEventArgs>? TabItemTapped {
			add {
				// Same shared-implementor scheme as TabItemSelected. The first subscriber
				// registers a Java tap listener, and later subscribers only extend Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener, global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListenerImplementor>(
						ref weak_implementor_AddOnTabItemTappedListener,
						__CreateIOnTabItemTappedListenerImplementor,
						AddOnTabItemTappedListener,
						__h => __h.Handler += value);
			}
			remove {
				// Unregisters the Java tap listener only after the last handler has been removed.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener, global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListenerImplementor>(
						ref weak_implementor_AddOnTabItemTappedListener,
						global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListenerImplementor.__IsEmpty,
						__v => RemoveOnTabItemTappedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the tap implementor with this control as the event sender.
		/// </summary>
		IOnTabItemTappedListenerImplementor __CreateIOnTabItemTappedListenerImplementor ()
		{
			return new IOnTabItemTappedListenerImplementor (this);
		}
		/// <summary>
		/// Managed object with its own Java class, named in Register, that implements the Java
		/// selection listener. Java calls OnTabItemSelected on it, and it raises Handler with the
		/// stored sender. Only the event accessors create it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/TabControl_OnTabItemSelectedListenerImplementor")]
		internal sealed class IOnTabItemSelectedListenerImplementor
			: global::Java.Lang.Object, global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener {
			object sender;

			/// <summary>
			/// The base call creates the Java half through its no-argument constructor. The body
			/// then completes construction before storing the sender.
			/// </summary>
			public IOnTabItemSelectedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/TabControl_OnTabItemSelectedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate built up by the event accessors. Null means no subscribers, which
			/// is what __IsEmpty reports.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Navigation.TabControl.TabItemSelectedEventArgs>? Handler;

			/// <summary>
			/// Called from Java with the previous and new tab positions, which are wrapped
			/// unchanged. Moving from tab 0 to tab 2, for example, gives OldPosition 0 and
			/// NewPosition 2.
			/// </summary>
			public void OnTabItemSelected (int oldPosition, int newPosition)
			{
				// Copying Handler to a local before the null check means a removal between the
				// check and the call cannot make it null mid-invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Navigation.TabControl.TabItemSelectedEventArgs (oldPosition, newPosition));
			}

			/// <summary>
			/// Used by RemoveEventHandler to decide whether the Java listener can be unregistered.
			/// </summary>
			internal static bool __IsEmpty (IOnTabItemSelectedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		[global::Android.Runtime.Register ("com/devexpress/navigation/TabControl$OnTabItemSelectedListener", "", "DevExpress.Android.Navigation.TabControl/IOnTabItemSelectedListenerInvoker")]
		public partial interface IOnTabItemSelectedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The connector string names a handler in the invoker class. A C# class implementing
			/// this interface therefore has its OnTabItemSelected called when Java invokes
			/// onTabItemSelected on it.
			/// </summary>
			[global::Android.Runtime.Register ("onTabItemSelected", "(II)V", "GetOnTabItemSelected_IIHandler:DevExpress.Android.Navigation.TabControl/IOnTabItemSelectedListenerInvoker, DevExpress.Android.Navigation")]
			void OnTabItemSelected (int oldPosition, int newPosition);

		}

		/// <summary>
		/// Wraps a Java object that implements OnTabItemSelectedListener but has no managed peer,
		/// so C# code can call it through the interface. Each call goes back to Java through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/navigation/TabControl$OnTabItemSelectedListener", DoNotGenerateAcw=true)]
		internal class IOnTabItemSelectedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabControl$OnTabItemSelectedListener", typeof (IOnTabItemSelectedListenerInvoker));

			/// <summary>
			/// The interface's own class reference from _members, used by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the outer control, this returns the concrete class of the wrapped object,
				// held per instance in class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is created in the
			/// constructor, released in Dispose, and used for method-ID lookups.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited static GetObject so that lookups through this type return the
			/// interface. It delegates to the generic Java.Lang.Object.GetObject.
			/// </summary>
			public static new global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor through the constructor initializer. A handle whose
			/// object does not implement the interface therefore throws InvalidCastException,
			/// naming both types, before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.TabControl.OnTabItemSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose skips
			/// the deletion. It then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Fetches a local reference to the object's class and promotes it to a global one that
			/// can outlive this JNI frame. The local reference is then deleted so it does not
			/// occupy the local reference table.
			/// </summary>
			public IOnTabItemSelectedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared native callback for Java-to-managed dispatch of onTabItemSelected, built once
			/// by GetOnTabItemSelected_IIHandler.
			/// </summary>
			static Delegate cb_onTabItemSelected_II;
			/// <summary>
			/// Per-instance method ID, zero until the first OnTabItemSelected call resolves it
			/// against class_ref.
			/// </summary>
			IntPtr id_onTabItemSelected_II;

			static Delegate GetOnTabItemSelected_IIHandler ()
			{
				if (cb_onTabItemSelected_II == null)
					cb_onTabItemSelected_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnTabItemSelected_II);
				return cb_onTabItemSelected_II;
			}

			/// <summary>
			/// Used when Java calls onTabItemSelected on an object whose managed side implements
			/// the interface. It finds that managed object and dispatches both positions to it.
			/// </summary>
			static void n_OnTabItemSelected_II (IntPtr jnienv, IntPtr native__this, int oldPosition, int newPosition)
			{
				global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl.IOnTabItemSelectedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnTabItemSelected (oldPosition, newPosition);
			}

			/// <summary>
			/// Calls Java onTabItemSelected on the wrapped object with the two positions as JValue
			/// arguments. The method ID is resolved only on the first call.
			/// </summary>
			public unsafe void OnTabItemSelected (int oldPosition, int newPosition)
			{
				if (id_onTabItemSelected_II == IntPtr.Zero)
					id_onTabItemSelected_II = JNIEnv.GetMethodID (class_ref, "onTabItemSelected", "(II)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (oldPosition);
				__args [1] = new JValue (newPosition);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTabItemSelected_II, __args);
			}
		}

		/// <summary>
		/// Holds the two positions Java reported, exposed read-only over fields set once in the
		/// constructor.
		/// </summary>
		public class TabItemSelectedEventArgs : global::System.EventArgs {

			public TabItemSelectedEventArgs (int oldPosition, int newPosition)
			{
				this.oldPosition = oldPosition;
				this.newPosition = newPosition;
			}

			int oldPosition;
			public int OldPosition {
				get { return oldPosition; }
			}

			int newPosition;
			public int NewPosition {
				get { return newPosition; }
			}
		}
		/// <summary>
		/// Java-backed implementor for the tap listener. It has the same structure as the selection
		/// implementor, but carries a position and a CancelEventArgs object.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/TabControl_OnTabItemTappedListenerImplementor")]
		internal sealed class IOnTabItemTappedListenerImplementor
			: global::Java.Lang.Object, global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener {
			object sender;

			/// <summary>
			/// Creates the Java half first, then stores the sender that handlers will receive.
			/// </summary>
			public IOnTabItemTappedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/TabControl_OnTabItemTappedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscriber chain for TabItemTapped. It is null when there are none.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Navigation.TabControl.TabItemTappedEventArgs>? Handler;

			/// <summary>
			/// Wraps the position p0 and the CancelEventArgs p1 into TabItemTappedEventArgs as
			/// given. A null p1 stays null.
			/// </summary>
			public void OnTabItemTapped (int p0, global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs? p1)
			{
				// Same local copy of Handler as in the selection implementor, so removal during
				// dispatch cannot null it between check and call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Navigation.TabControl.TabItemTappedEventArgs (p0, p1));
			}

			/// <summary>
			/// Tells RemoveEventHandler whether the tap listener can be unregistered from Java.
			/// </summary>
			internal static bool __IsEmpty (IOnTabItemTappedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		[global::Android.Runtime.Register ("com/devexpress/navigation/TabControl$OnTabItemTappedListener", "", "DevExpress.Android.Navigation.TabControl/IOnTabItemTappedListenerInvoker")]
		public partial interface IOnTabItemTappedListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// Connector string pointing into IOnTabItemTappedListenerInvoker, used when a managed
			/// class implements this interface and Java calls onTabItemTapped.
			/// </summary>
			[global::Android.Runtime.Register ("onTabItemTapped", "(ILcom/devexpress/navigation/tabs/models/CancelEventArgs;)V", "GetOnTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_Handler:DevExpress.Android.Navigation.TabControl/IOnTabItemTappedListenerInvoker, DevExpress.Android.Navigation")]
			void OnTabItemTapped (int p0, global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs? p1);

		}

		/// <summary>
		/// Counterpart of the selection invoker for OnTabItemTappedListener. It has the same
		/// validation, class-reference lifetime and lazy method-ID lookup, but its second argument
		/// is an object rather than an int.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/navigation/TabControl$OnTabItemTappedListener", DoNotGenerateAcw=true)]
		internal class IOnTabItemTappedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/TabControl$OnTabItemTappedListener", typeof (IOnTabItemTappedListenerInvoker));

			/// <summary>
			/// Interface class reference that Validate checks incoming handles against.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete class of the wrapped tap listener.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global class reference for the wrapped listener, freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface-typed lookup that delegates to the generic GetObject.
			/// </summary>
			public static new global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener>(handle, transfer);
			}

			/// <summary>
			/// Rejects a handle that is not an OnTabItemTappedListener, throwing before the base
			/// constructor adopts it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.TabControl.OnTabItemTappedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once, then disposes the base wrapper.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference and frees the temporary local one.
			/// </summary>
			public IOnTabItemTappedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared native callback delegate for onTabItemTapped, created on first request.
			/// </summary>
			static Delegate cb_onTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_;
			/// <summary>
			/// Per-instance method ID for onTabItemTapped, looked up lazily.
			/// </summary>
			IntPtr id_onTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_;

			static Delegate GetOnTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_Handler ()
			{
				if (cb_onTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_ == null)
					cb_onTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_);
				return cb_onTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_;
			}

			/// <summary>
			/// Java-to-managed tap dispatch. The CancelEventArgs handle is borrowed with
			/// DoNotTransfer, and a zero handle becomes null.
			/// </summary>
			static void n_OnTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.TabControl.IOnTabItemTappedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs? p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnTabItemTapped (p0, p1);
			}

			/// <summary>
			/// Calls Java onTabItemTapped on the wrapped listener. The int goes by value and p1 as
			/// its JNI handle, which is zero for null.
			/// </summary>
			public unsafe void OnTabItemTapped (int p0, global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs? p1)
			{
				if (id_onTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_ == IntPtr.Zero)
					id_onTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_ = JNIEnv.GetMethodID (class_ref, "onTabItemTapped", "(ILcom/devexpress/navigation/tabs/models/CancelEventArgs;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onTabItemTapped_ILcom_devexpress_navigation_tabs_models_CancelEventArgs_, __args);
			}
		}

		/// <summary>
		/// Holds the tap position P0 and the P1 object exactly as received, both read-only.
		/// </summary>
		public class TabItemTappedEventArgs : global::System.EventArgs {

			public TabItemTappedEventArgs (int p0, global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs? p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs? p1;
			public global::DevExpress.Android.Navigation.Tabs.Models.CancelEventArgs? P1 {
				get { return p1; }
			}
		}
	}
}
