/*
 * Lets C# read and change a Java tab-item settings object through JNI. Its four properties are
 * header height, header width, icon position and visible elements, and each get or set is
 * forwarded to the matching Java getter or setter. Three methods add, remove or clear Java-side
 * change listeners. Calls from C# go through the shared _members table, which looks up and caches
 * Java method IDs by name-and-signature keys. Calls from Java into C# overrides arrive through the
 * static n_ methods, whose delegates are built on demand by the handler methods named in each
 * Register attribute. The nested invoker lets C# call a Java listener. The nested implementor is a
 * Java-visible listener that turns each callback into a C# EventHandler call, and all four public
 * events share one implementor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/TabItemSettings", DoNotGenerateAcw=true)]
	public class TabItemSettings : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle of the Java TabItemSettings class, taken from _members. It is shared by
		/// all instances and owned by _members, not by any one object, so it is never deleted here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object code the same member table this class uses, so inherited
		/// calls resolve against the Java TabItemSettings class. It is hidden from debugger and
		/// editor views.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref. ThresholdType returns the C# type registered
		/// in _members. Together they tell the runtime which bound Java class and which C# type
		/// mark this binding's level in an inheritance chain.
		/// </summary>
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
		/// Wraps a Java instance that already exists. transfer says whether the new wrapper takes
		/// over the given reference or leaves it with the caller. The runtime needs a constructor
		/// of this shape, here and in any C# subclass, to create the C# side of a Java-created
		/// object.
		/// </summary>
		protected TabItemSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']/constructor[@name='TabItemSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TabItemSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle zero unless the runtime is already binding this C#
			// object to an existing Java instance. In that case a second Java object must not be
			// created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType() rather than typeof(TabItemSettings). For a C# subclass this
				// allocates an instance of the subclass's Java wrapper class, so Java calls to
				// overridden methods reach C#. For this exact type it allocates the plain Java
				// class.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// object, which keeps its own lasting reference and frees the local one. __o must
				// not be used after this line.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" only after SetHandle has bound the
				// handle. Any call back into C# made while the Java constructor runs can therefore
				// already find this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_GetItemHeaderHeight. It is null until
		/// GetGetItemHeaderHeightHandler first runs and is then reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_getItemHeaderHeight;
#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute on the ItemHeaderHeight getter. The
		/// runtime finds it by that string when it binds Java getItemHeaderHeight on a C#
		/// subclass's wrapper to C#, so its name and the string must stay in step.
		/// </summary>
		static Delegate GetGetItemHeaderHeightHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static method so that a C# exception is
			// handled at the JNI boundary and does not unwind through Java frames. Two threads
			// racing here would each build an equal delegate, and either one works.
			if (cb_getItemHeaderHeight == null)
				cb_getItemHeaderHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemHeaderHeight);
			return cb_getItemHeaderHeight;
		}

		/// <summary>
		/// Runs when Java calls getItemHeaderHeight on an object whose C# class overrides
		/// ItemHeaderHeight. jnienv is the JNI environment, native__this is the Java object, and
		/// the return value must be a JNI reference.
		/// </summary>
		static IntPtr n_GetItemHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because native__this belongs to the current JNI call. GetObject
			// finds or builds the C# peer without taking ownership of that reference.
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property runs the C# override. ToLocalJniHandle turns the returned
			// TabSize into a fresh local reference for Java, and a null result becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.ItemHeaderHeight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for n_SetItemHeaderHeight_…; like cb_getItemHeaderHeight, it is built on
		/// first request only.
		/// </summary>
		static Delegate cb_setItemHeaderHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up through the string in the setter's Register attribute. The long suffix encodes
		/// the JNI parameter type, so the getter and setter handler names differ.
		/// </summary>
		static Delegate GetSetItemHeaderHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setItemHeaderHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setItemHeaderHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemHeaderHeight_Lcom_devexpress_navigation_tabs_models_TabSize_);
			return cb_setItemHeaderHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// Called when Java invokes setItemHeaderHeight on a C# subclass that overrides the setter.
		/// native_height is the Java TabSize argument, and a zero handle arrives here as null.
		/// </summary>
		static void n_SetItemHeaderHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_height)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses DoNotTransfer because the argument reference is owned by the JNI call frame,
			// not by this wrapper.
			global::DevExpress.Android.Navigation.Tabs.Models.TabSize height = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_height, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so the C# override decides what is stored. An
			// override that calls base ends in Java setItemHeaderHeight.
			__this.ItemHeaderHeight = height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every get and set is a JNI round trip. Nothing is cached on the C# side, so each read
		/// returns the Java object's current value.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize ItemHeaderHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']/method[@name='getItemHeaderHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getItemHeaderHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetItemHeaderHeightHandler")]
			get {
				// __id joins the Java method name and JNI signature. _members uses it as the key
				// for finding and caching the method ID, and a mismatch with the Java declaration
				// makes the lookup fail at run time.
				const string __id = "getItemHeaderHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				try {
					// For an object whose type is exactly TabItemSettings the call is virtual. For
					// a C# subclass it is made non-virtually on this class, so an override that
					// reads base.ItemHeaderHeight reaches the Java getter instead of recursing
					// into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take over and free the local reference
					// returned by the call. When Java returns null the handle is zero and the
					// property yields null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setItemHeaderHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetItemHeaderHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				// Signature "(Lcom/devexpress/navigation/tabs/models/TabSize;)V" takes one TabSize
				// and returns nothing, matching the setter's Register attribute.
				const string __id = "setItemHeaderHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				try {
					// One argument slot on the stack. stackalloc memory is freed when the setter
					// returns, which is why the member is unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					// Otherwise the handle of the value's Java peer is passed without creating a
					// new reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The virtual-or-non-virtual choice is the same as in the getter, so a
					// subclass setter that assigns base.ItemHeaderHeight reaches Java
					// setItemHeaderHeight.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned. Without it, the
					// wrapper could be collected and its JNI reference freed while Java still uses
					// the handle copied into __args.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the icon-position getter callback, filled lazily like
		/// cb_getItemHeaderHeight.
		/// </summary>
		static Delegate cb_getItemHeaderIconPosition;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name given in the ItemHeaderIconPosition getter's Register attribute; it
		/// builds the wrapped delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetItemHeaderIconPositionHandler ()
		{
			if (cb_getItemHeaderIconPosition == null)
				cb_getItemHeaderIconPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemHeaderIconPosition);
			return cb_getItemHeaderIconPosition;
		}

		/// <summary>
		/// Java-to-C# entry for getItemHeaderIconPosition on a C# subclass that overrides
		/// ItemHeaderIconPosition.
		/// </summary>
		static IntPtr n_GetItemHeaderIconPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Position from the C# getter goes back as a new local reference, or zero when it
			// is null.
			return JNIEnv.ToLocalJniHandle (__this.ItemHeaderIconPosition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the icon-position setter callback, built on first request.
		/// </summary>
		static Delegate cb_setItemHeaderIconPosition_Lcom_devexpress_navigation_common_Position_;
#pragma warning disable 0169
		/// <summary>
		/// Its name must match the third string in the ItemHeaderIconPosition setter's Register
		/// attribute character for character.
		/// </summary>
		static Delegate GetSetItemHeaderIconPosition_Lcom_devexpress_navigation_common_Position_Handler ()
		{
			if (cb_setItemHeaderIconPosition_Lcom_devexpress_navigation_common_Position_ == null)
				cb_setItemHeaderIconPosition_Lcom_devexpress_navigation_common_Position_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemHeaderIconPosition_Lcom_devexpress_navigation_common_Position_);
			return cb_setItemHeaderIconPosition_Lcom_devexpress_navigation_common_Position_;
		}

		/// <summary>
		/// The Java parameter is called direction here. It is a Position that is wrapped without
		/// taking ownership and then handed to the virtual setter.
		/// </summary>
		static void n_SetItemHeaderIconPosition_Lcom_devexpress_navigation_common_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_direction)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Common.Position direction = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (native_direction, JniHandleOwnership.DoNotTransfer);
			// A null Position from Java reaches the setter as null.
			__this.ItemHeaderIconPosition = direction;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java icon position with the same JNI pattern as ItemHeaderHeight.
		/// The value type is Position, not TabSize.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Common.Position ItemHeaderIconPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']/method[@name='getItemHeaderIconPosition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getItemHeaderIconPosition", "()Lcom/devexpress/navigation/common/Position;", "GetGetItemHeaderIconPositionHandler")]
			get {
				// Key for the no-argument getter returning
				// com/devexpress/navigation/common/Position, cached in _members on first use.
				const string __id = "getItemHeaderIconPosition.()Lcom/devexpress/navigation/common/Position;";
				try {
					// Dispatch follows the same rule as ItemHeaderHeight: virtual for an exact
					// TabItemSettings and non-virtual for a C# subclass.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference. A null result from Java gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setItemHeaderIconPosition", "(Lcom/devexpress/navigation/common/Position;)V", "GetSetItemHeaderIconPosition_Lcom_devexpress_navigation_common_Position_Handler")]
			set {
				// Key for the setter taking a single Position and returning void.
				const string __id = "setItemHeaderIconPosition.(Lcom/devexpress/navigation/common/Position;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null becomes a zero handle, that is a Java null. A non-null Position passes
					// its existing Java handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the Position wrapper alive until Java has finished with its handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the visible-elements getter callback.
		/// </summary>
		static Delegate cb_getItemHeaderVisibleElements;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in the ItemHeaderVisibleElements getter's Register attribute. It wraps
		/// n_GetItemHeaderVisibleElements for the JNI boundary once.
		/// </summary>
		static Delegate GetGetItemHeaderVisibleElementsHandler ()
		{
			if (cb_getItemHeaderVisibleElements == null)
				cb_getItemHeaderVisibleElements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemHeaderVisibleElements);
			return cb_getItemHeaderVisibleElements;
		}

		/// <summary>
		/// Called from Java when a C# subclass overrides the ItemHeaderVisibleElements getter. It
		/// returns a JNI reference to the HeaderElements object.
		/// </summary>
		static IntPtr n_GetItemHeaderVisibleElements (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the C# result to a new local reference for Java; null yields a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ItemHeaderVisibleElements);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the visible-elements setter callback.
		/// </summary>
		static Delegate cb_setItemHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_;
#pragma warning disable 0169
		/// <summary>
		/// Name tied to the setter's Register attribute; the delegate is created the first time the
		/// runtime asks for it.
		/// </summary>
		static Delegate GetSetItemHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_Handler ()
		{
			if (cb_setItemHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_ == null)
				cb_setItemHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_);
			return cb_setItemHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_;
		}

		/// <summary>
		/// Java passes the new HeaderElements as native_value. It is wrapped with DoNotTransfer and
		/// given to the virtual setter.
		/// </summary>
		static void n_SetItemHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Common.HeaderElements value = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.HeaderElements> (native_value, JniHandleOwnership.DoNotTransfer);
			// A C# override of the setter receives the value here; the base setter sends it back
			// to Java setItemHeaderVisibleElements.
			__this.ItemHeaderVisibleElements = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards get and set to the Java getItemHeaderVisibleElements and
		/// setItemHeaderVisibleElements methods. The value is a HeaderElements object.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Common.HeaderElements ItemHeaderVisibleElements {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']/method[@name='getItemHeaderVisibleElements' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getItemHeaderVisibleElements", "()Lcom/devexpress/navigation/common/HeaderElements;", "GetGetItemHeaderVisibleElementsHandler")]
			get {
				// Cache key for the getter returning
				// com/devexpress/navigation/common/HeaderElements.
				const string __id = "getItemHeaderVisibleElements.()Lcom/devexpress/navigation/common/HeaderElements;";
				try {
					// Virtual call for an exact TabItemSettings and non-virtual for a subclass, as
					// in the other getters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference passes to GetObject; a Java null
					// gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.HeaderElements> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setItemHeaderVisibleElements", "(Lcom/devexpress/navigation/common/HeaderElements;)V", "GetSetItemHeaderVisibleElements_Lcom_devexpress_navigation_common_HeaderElements_Handler")]
			set {
				// Cache key for the setter taking one HeaderElements.
				const string __id = "setItemHeaderVisibleElements.(Lcom/devexpress/navigation/common/HeaderElements;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Sends a zero handle for null; otherwise the existing handle of value's Java
					// peer.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents the HeaderElements wrapper from being collected before the Java
					// setter returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the header-width getter callback.
		/// </summary>
		static Delegate cb_getItemHeaderWidth;
#pragma warning disable 0169
		/// <summary>
		/// Named in the ItemHeaderWidth getter's Register attribute. It creates the wrapped
		/// delegate on first call and reuses it after that.
		/// </summary>
		static Delegate GetGetItemHeaderWidthHandler ()
		{
			if (cb_getItemHeaderWidth == null)
				cb_getItemHeaderWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemHeaderWidth);
			return cb_getItemHeaderWidth;
		}

		/// <summary>
		/// Java-to-C# entry for getItemHeaderWidth on a subclass overriding ItemHeaderWidth; it
		/// returns a TabSize reference.
		/// </summary>
		static IntPtr n_GetItemHeaderWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null TabSize comes back to Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ItemHeaderWidth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the header-width setter callback.
		/// </summary>
		static Delegate cb_setItemHeaderWidth_Lcom_devexpress_navigation_tabs_models_TabSize_;
#pragma warning disable 0169
		/// <summary>
		/// The string in the ItemHeaderWidth setter's Register attribute must match this name
		/// exactly.
		/// </summary>
		static Delegate GetSetItemHeaderWidth_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setItemHeaderWidth_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setItemHeaderWidth_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemHeaderWidth_Lcom_devexpress_navigation_tabs_models_TabSize_);
			return cb_setItemHeaderWidth_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// native_width is the Java TabSize passed to setItemHeaderWidth. It is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_SetItemHeaderWidth_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_width)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabs.Models.TabSize width = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_width, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual setter, so any C# override decides how the width is applied.
			__this.ItemHeaderWidth = width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same TabSize type and the same JNI pattern as ItemHeaderHeight, but bound to the Java
		/// getItemHeaderWidth and setItemHeaderWidth methods.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize ItemHeaderWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']/method[@name='getItemHeaderWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getItemHeaderWidth", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetItemHeaderWidthHandler")]
			get {
				// Cache key for the width getter, which takes no arguments and returns a TabSize.
				const string __id = "getItemHeaderWidth.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				try {
					// Virtual for an exact TabItemSettings and non-virtual for a C# subclass, so
					// base.ItemHeaderWidth in an override reaches Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference and yields null for a Java null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setItemHeaderWidth", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetItemHeaderWidth_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				// Cache key for the width setter taking a single TabSize.
				const string __id = "setItemHeaderWidth.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null is passed to Java as a zero handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the TabSize wrapper alive until the Java call completes.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addNativeListener callback into C# overrides.
		/// </summary>
		static Delegate cb_addNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in AddNativeListener's Register attribute and used only when a C# subclass
		/// overrides that method.
		/// </summary>
		static Delegate GetAddNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_Handler ()
		{
			if (cb_addNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_ == null)
				cb_addNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_);
			return cb_addNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_;
		}

		/// <summary>
		/// Java-to-C# entry for addNativeListener. If the Java listener is not backed by a C#
		/// object, GetObject wraps it in the invoker type named in the interface's Register
		/// attribute, so C# can still call it.
		/// </summary>
		static void n_AddNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so a C# override sees the listener first.
			__this.AddNativeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']/method[@name='addNativeListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.TabItemSettings.OnSettingsChangeListener']]"
		[global::Android.Runtime.Register ("addNativeListener", "(Lcom/devexpress/navigation/tabs/models/TabItemSettings$OnSettingsChangeListener;)V", "GetAddNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_Handler")]
		public virtual unsafe void AddNativeListener (global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener listener)
		{
			// The '$' in the signature marks OnSettingsChangeListener as a nested Java type of
			// TabItemSettings.
			const string __id = "addNativeListener.(Lcom/devexpress/navigation/tabs/models/TabItemSettings$OnSettingsChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed to Java as null. What Java does with it is decided on
				// the Java side.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Registers the listener on the Java object. The four events use this method to
				// register their shared implementor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive during the call. After the call, only the Java
				// side's own references keep the Java listener registered.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Delegate cache for the clearListeners callback.
		/// </summary>
		static Delegate cb_clearListeners;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in ClearListeners' Register attribute.
		/// </summary>
		static Delegate GetClearListenersHandler ()
		{
			if (cb_clearListeners == null)
				cb_clearListeners = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearListeners);
			return cb_clearListeners;
		}

		/// <summary>
		/// Called from Java when a C# subclass overrides clearListeners; this callback has no
		/// arguments beyond the object itself.
		/// </summary>
		static void n_ClearListeners (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearListeners ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']/method[@name='clearListeners' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearListeners", "()V", "GetClearListenersHandler")]
		public virtual unsafe void ClearListeners ()
		{
			// Cache key for the Java clearListeners method, which takes no arguments and returns
			// void.
			const string __id = "clearListeners.()V";
			try {
				// Makes only the Java call; weak_implementor_AddNativeListener is left as it is.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the removeNativeListener callback.
		/// </summary>
		static Delegate cb_removeNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in RemoveNativeListener's Register attribute.
		/// </summary>
		static Delegate GetRemoveNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_Handler ()
		{
			if (cb_removeNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_ == null)
				cb_removeNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_);
			return cb_removeNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_;
		}

		/// <summary>
		/// Java-to-C# entry for removeNativeListener. The listener is wrapped as in the add
		/// callback, using the invoker when no C# peer exists.
		/// </summary>
		static void n_RemoveNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method so a C# override runs.
			__this.RemoveNativeListener (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/class[@name='TabItemSettings']/method[@name='removeNativeListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.TabItemSettings.OnSettingsChangeListener']]"
		[global::Android.Runtime.Register ("removeNativeListener", "(Lcom/devexpress/navigation/tabs/models/TabItemSettings$OnSettingsChangeListener;)V", "GetRemoveNativeListener_Lcom_devexpress_navigation_tabs_models_TabItemSettings_OnSettingsChangeListener_Handler")]
		public virtual unsafe void RemoveNativeListener (global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener listener)
		{
			// Same listener signature as AddNativeListener; only the Java method name differs.
			const string __id = "removeNativeListener.(Lcom/devexpress/navigation/tabs/models/TabItemSettings$OnSettingsChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java receives the same handle that was registered, as long as the same C#
				// listener object is passed. The events rely on this when they unregister their
				// shared implementor.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until Java has returned.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Carries the three arguments of onHeaderHeightOnVerticalPanelChanged to C# handlers, in
		/// the order Java passed them. The values are stored as received, with no checks, and any
		/// of them is null when Java passed null.
		/// </summary>
		public class HeaderHeightOnVerticalPanelChangedEventArgs : global::System.EventArgs {

			/// <summary>
			/// p0 is a general Java object; p1 and p2 are TabSize values.
			/// </summary>
			public HeaderHeightOnVerticalPanelChangedEventArgs (global::Java.Lang.Object p0, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Java.Lang.Object p0;
			/// <summary>
			/// P0, P1 and P2 are read-only views of the stored fields.
			/// </summary>
			public global::Java.Lang.Object P0 {
				get { return p0; }
			}

			global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1;
			public global::DevExpress.Android.Navigation.Tabs.Models.TabSize P1 {
				get { return p1; }
			}

			global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2;
			public global::DevExpress.Android.Navigation.Tabs.Models.TabSize P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Carries the two Position arguments of onHeaderIconPositionChanged, in Java's order, to
		/// HeaderIconPositionChanged handlers.
		/// </summary>
		public class HeaderIconPositionChangedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Both arguments are stored as received and may be null.
			/// </summary>
			public HeaderIconPositionChangedEventArgs (global::DevExpress.Android.Navigation.Common.Position p0, global::DevExpress.Android.Navigation.Common.Position p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::DevExpress.Android.Navigation.Common.Position p0;
			public global::DevExpress.Android.Navigation.Common.Position P0 {
				get { return p0; }
			}

			global::DevExpress.Android.Navigation.Common.Position p1;
			public global::DevExpress.Android.Navigation.Common.Position P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Carries the two HeaderElements arguments of onHeaderVisibleElementsChanged to
		/// HeaderVisibleElementsChanged handlers, in Java's order.
		/// </summary>
		public class HeaderVisibleElementsChangedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Arguments are stored unchanged; neither is validated.
			/// </summary>
			public HeaderVisibleElementsChangedEventArgs (global::DevExpress.Android.Navigation.Common.HeaderElements p0, global::DevExpress.Android.Navigation.Common.HeaderElements p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::DevExpress.Android.Navigation.Common.HeaderElements p0;
			public global::DevExpress.Android.Navigation.Common.HeaderElements P0 {
				get { return p0; }
			}

			global::DevExpress.Android.Navigation.Common.HeaderElements p1;
			public global::DevExpress.Android.Navigation.Common.HeaderElements P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Same shape as HeaderHeightOnVerticalPanelChangedEventArgs, filled from
		/// onHeaderWidthOnHorizontalPanelChanged: one general Java object, then two TabSize values.
		/// </summary>
		public class HeaderWidthOnHorizontalPanelChangedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the three arguments as received.
			/// </summary>
			public HeaderWidthOnHorizontalPanelChangedEventArgs (global::Java.Lang.Object p0, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			global::Java.Lang.Object p0;
			public global::Java.Lang.Object P0 {
				get { return p0; }
			}

			global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1;
			public global::DevExpress.Android.Navigation.Tabs.Models.TabSize P1 {
				get { return p1; }
			}

			global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2;
			public global::DevExpress.Android.Navigation.Tabs.Models.TabSize P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Shared by every instance and every static member above. A static readonly field is set
		/// when the type is initialised, before any code here can use it, even though it is
		/// declared after that code. The class path must match the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/navigation/tabs/models/TabItemSettings", typeof (global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/interface[@name='TabItemSettings.OnSettingsChangeListener']"
		[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/TabItemSettings$OnSettingsChangeListener", "", "DevExpress.Android.Navigation.Tabs.Models.TabItemSettings/IOnSettingsChangeListenerInvoker")]
		public interface IOnSettingsChangeListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/interface[@name='TabItemSettings.OnSettingsChangeListener']/method[@name='onHeaderHeightOnVerticalPanelChanged' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.devexpress.navigation.tabs.models.TabSize'] and parameter[3][@type='com.devexpress.navigation.tabs.models.TabSize']]"
			[global::Android.Runtime.Register ("onHeaderHeightOnVerticalPanelChanged", "(Ljava/lang/Object;Lcom/devexpress/navigation/tabs/models/TabSize;Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetOnHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_Handler:DevExpress.Android.Navigation.Tabs.Models.TabItemSettings/IOnSettingsChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnHeaderHeightOnVerticalPanelChanged (global::Java.Lang.Object p0, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/interface[@name='TabItemSettings.OnSettingsChangeListener']/method[@name='onHeaderIconPositionChanged' and count(parameter)=2 and parameter[1][@type='com.devexpress.navigation.common.Position'] and parameter[2][@type='com.devexpress.navigation.common.Position']]"
			[global::Android.Runtime.Register ("onHeaderIconPositionChanged", "(Lcom/devexpress/navigation/common/Position;Lcom/devexpress/navigation/common/Position;)V", "GetOnHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_Handler:DevExpress.Android.Navigation.Tabs.Models.TabItemSettings/IOnSettingsChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnHeaderIconPositionChanged (global::DevExpress.Android.Navigation.Common.Position p0, global::DevExpress.Android.Navigation.Common.Position p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/interface[@name='TabItemSettings.OnSettingsChangeListener']/method[@name='onHeaderVisibleElementsChanged' and count(parameter)=2 and parameter[1][@type='com.devexpress.navigation.common.HeaderElements'] and parameter[2][@type='com.devexpress.navigation.common.HeaderElements']]"
			[global::Android.Runtime.Register ("onHeaderVisibleElementsChanged", "(Lcom/devexpress/navigation/common/HeaderElements;Lcom/devexpress/navigation/common/HeaderElements;)V", "GetOnHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_Handler:DevExpress.Android.Navigation.Tabs.Models.TabItemSettings/IOnSettingsChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnHeaderVisibleElementsChanged (global::DevExpress.Android.Navigation.Common.HeaderElements p0, global::DevExpress.Android.Navigation.Common.HeaderElements p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/interface[@name='TabItemSettings.OnSettingsChangeListener']/method[@name='onHeaderWidthOnHorizontalPanelChanged' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.devexpress.navigation.tabs.models.TabSize'] and parameter[3][@type='com.devexpress.navigation.tabs.models.TabSize']]"
			[global::Android.Runtime.Register ("onHeaderWidthOnHorizontalPanelChanged", "(Ljava/lang/Object;Lcom/devexpress/navigation/tabs/models/TabSize;Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetOnHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_Handler:DevExpress.Android.Navigation.Tabs.Models.TabItemSettings/IOnSettingsChangeListenerInvoker, DevExpress.Android.Navigation")]
			void OnHeaderWidthOnHorizontalPanelChanged (global::Java.Lang.Object p0, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2);
		}

		/// <summary>
		/// Lets C# call a Java object that implements OnSettingsChangeListener but has no C# peer.
		/// The runtime builds it when such an object reaches C#, for example through
		/// n_AddNativeListener. DoNotGenerateAcw means the interface's existing Java type is used.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/TabItemSettings$OnSettingsChangeListener", DoNotGenerateAcw=true)]
		internal class IOnSettingsChangeListenerInvoker : global::Java.Lang.Object, IOnSettingsChangeListener {

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, owned by this instance.
			/// Method IDs are looked up on it, so they resolve to the concrete class's
			/// implementation.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class handle of the listener interface itself; it is owned by _members and used only
			/// by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives base code the member table of the interface type.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns this instance's concrete class, not the interface class, unlike
				// TabItemSettings.ThresholdClass.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The C# type registered with the interface's member table, which is this invoker.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing C# peer for handle when there is one and otherwise lets the
			/// runtime build a wrapper. transfer says whether the handle's ownership moves to it.
			/// </summary>
			public static IOnSettingsChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnSettingsChangeListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor's base-call arguments, so a handle to an object that
			/// does not implement the interface is rejected before any wrapper state is set up. The
			/// InvalidCastException message names the object's real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.tabs.models.TabItemSettings.OnSettingsChangeListener"));
				return handle;
			}

			/// <summary>
			/// Frees the per-instance global class reference exactly once. Zeroing it stops a
			/// second Dispose from deleting it again, and ThresholdClass then returns zero.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle passes Validate first, then the base class takes it according to
			/// transfer.
			/// </summary>
			public IOnSettingsChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives this JNI frame, and the local one is deleted so local references do not
				// pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for the onHeaderHeightOnVerticalPanelChanged callback into C#
			/// implementers.
			/// </summary>
			static Delegate cb_onHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
#pragma warning disable 0169
			/// <summary>
			/// The interface method's Register attribute names this handler and adds this invoker's
			/// assembly-qualified type name. The runtime looks here when a C# class such as the
			/// implementor registers its Java-callable methods.
			/// </summary>
			static Delegate GetOnHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
			{
				if (cb_onHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
					cb_onHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_);
				return cb_onHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
			}

			/// <summary>
			/// Runs when Java calls onHeaderHeightOnVerticalPanelChanged on a Java object backed by
			/// C#. It finds the C# implementer and wraps the three arguments without taking
			/// ownership. For the implementor, this is where the HeaderHeightOnVerticalPanelChanged
			/// event begins.
			/// </summary>
			static void n_OnHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Calls through the interface, so any C# implementation receives the call, not
				// only this invoker.
				__this.OnHeaderHeightOnVerticalPanelChanged (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, because it is looked up on this instance's own
			/// class_ref. It stays zero until the first call.
			/// </summary>
			IntPtr id_onHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
			/// <summary>
			/// Lets C# call the Java listener. The three arguments are passed as JNI values and
			/// nothing is returned.
			/// </summary>
			public unsafe void OnHeaderHeightOnVerticalPanelChanged (global::Java.Lang.Object p0, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2)
			{
				// Looked up once per invoker. Later calls reuse the ID, which stays valid while
				// class_ref holds the class.
				if (id_onHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ == IntPtr.Zero)
					id_onHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNIEnv.GetMethodID (class_ref, "onHeaderHeightOnVerticalPanelChanged", "(Ljava/lang/Object;Lcom/devexpress/navigation/tabs/models/TabSize;Lcom/devexpress/navigation/tabs/models/TabSize;)V");
				// Three stack slots hold the arguments in the order of the JNI signature: Object,
				// TabSize, TabSize.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A virtual JNI call on the wrapped object's handle, so the Java implementation of
				// the concrete class runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onHeaderHeightOnVerticalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_, __args);
			}

			/// <summary>
			/// Delegate cache for the onHeaderIconPositionChanged callback.
			/// </summary>
			static Delegate cb_onHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named, with this invoker's type, in the interface method's Register
			/// attribute; the delegate is built lazily.
			/// </summary>
			static Delegate GetOnHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_Handler ()
			{
				if (cb_onHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_ == null)
					cb_onHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_);
				return cb_onHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_;
			}

			/// <summary>
			/// Java-to-C# entry for onHeaderIconPositionChanged. The two Position arguments are
			/// wrapped without taking ownership.
			/// </summary>
			static void n_OnHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Android.Navigation.Common.Position p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Android.Navigation.Common.Position p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Calls the C# implementer's method; for the implementor this raises
				// HeaderIconPositionChanged.
				__this.OnHeaderIconPositionChanged (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onHeaderIconPositionChanged, zero until first use.
			/// </summary>
			IntPtr id_onHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_;
			public unsafe void OnHeaderIconPositionChanged (global::DevExpress.Android.Navigation.Common.Position p0, global::DevExpress.Android.Navigation.Common.Position p1)
			{
				// Resolved against this object's class the first time the method is called.
				if (id_onHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_ == IntPtr.Zero)
					id_onHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_ = JNIEnv.GetMethodID (class_ref, "onHeaderIconPositionChanged", "(Lcom/devexpress/navigation/common/Position;Lcom/devexpress/navigation/common/Position;)V");
				// Two slots for the two Position arguments, in signature order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Virtual JNI call; the Java implementation runs on the caller's thread.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onHeaderIconPositionChanged_Lcom_devexpress_navigation_common_Position_Lcom_devexpress_navigation_common_Position_, __args);
			}

			/// <summary>
			/// Delegate cache for the onHeaderVisibleElementsChanged callback.
			/// </summary>
			static Delegate cb_onHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_;
#pragma warning disable 0169
			/// <summary>
			/// Found through the handler string on the interface method, which names this invoker
			/// type.
			/// </summary>
			static Delegate GetOnHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_Handler ()
			{
				if (cb_onHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_ == null)
					cb_onHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_);
				return cb_onHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_;
			}

			/// <summary>
			/// Java-to-C# entry for onHeaderVisibleElementsChanged. Both HeaderElements arguments
			/// are wrapped with DoNotTransfer.
			/// </summary>
			static void n_OnHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Android.Navigation.Common.HeaderElements p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.HeaderElements> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Android.Navigation.Common.HeaderElements p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.HeaderElements> (native_p1, JniHandleOwnership.DoNotTransfer);
				// For the implementor, this call leads to HeaderVisibleElementsChanged.
				__this.OnHeaderVisibleElementsChanged (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onHeaderVisibleElementsChanged.
			/// </summary>
			IntPtr id_onHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_;
			public unsafe void OnHeaderVisibleElementsChanged (global::DevExpress.Android.Navigation.Common.HeaderElements p0, global::DevExpress.Android.Navigation.Common.HeaderElements p1)
			{
				// Looked up on class_ref at first use and reused after that.
				if (id_onHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_ == IntPtr.Zero)
					id_onHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_ = JNIEnv.GetMethodID (class_ref, "onHeaderVisibleElementsChanged", "(Lcom/devexpress/navigation/common/HeaderElements;Lcom/devexpress/navigation/common/HeaderElements;)V");
				// Two argument slots, both HeaderElements.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Calls the Java listener's onHeaderVisibleElementsChanged.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onHeaderVisibleElementsChanged_Lcom_devexpress_navigation_common_HeaderElements_Lcom_devexpress_navigation_common_HeaderElements_, __args);
			}

			/// <summary>
			/// Delegate cache for the onHeaderWidthOnHorizontalPanelChanged callback.
			/// </summary>
			static Delegate cb_onHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
#pragma warning disable 0169
			/// <summary>
			/// Named with this invoker type in the interface method's Register attribute and built
			/// on first request.
			/// </summary>
			static Delegate GetOnHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
			{
				if (cb_onHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
					cb_onHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_);
				return cb_onHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
			}

			/// <summary>
			/// Java-to-C# entry for onHeaderWidthOnHorizontalPanelChanged. It wraps one Object and
			/// two TabSize arguments.
			/// </summary>
			static void n_OnHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_p2, JniHandleOwnership.DoNotTransfer);
				// For the implementor, this call leads to HeaderWidthOnHorizontalPanelChanged.
				__this.OnHeaderWidthOnHorizontalPanelChanged (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for onHeaderWidthOnHorizontalPanelChanged.
			/// </summary>
			IntPtr id_onHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
			public unsafe void OnHeaderWidthOnHorizontalPanelChanged (global::Java.Lang.Object p0, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2)
			{
				// Resolved lazily against this instance's class.
				if (id_onHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ == IntPtr.Zero)
					id_onHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNIEnv.GetMethodID (class_ref, "onHeaderWidthOnHorizontalPanelChanged", "(Ljava/lang/Object;Lcom/devexpress/navigation/tabs/models/TabSize;Lcom/devexpress/navigation/tabs/models/TabSize;)V");
				// Three slots in signature order: Object, TabSize, TabSize.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Calls the Java listener's onHeaderWidthOnHorizontalPanelChanged virtually.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onHeaderWidthOnHorizontalPanelChanged_Ljava_lang_Object_Lcom_devexpress_navigation_tabs_models_TabSize_Lcom_devexpress_navigation_tabs_models_TabSize_, __args);
			}

			/// <summary>
			/// Member table for the listener interface, separate from TabItemSettings._members;
			/// java_class_ref reads the interface class from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/navigation/tabs/models/TabItemSettings$OnSettingsChangeListener", typeof (IOnSettingsChangeListenerInvoker));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.navigation.tabs.models']/interface[@name='TabItemSettings.OnSettingsChangeListener']"
		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/tabs/models/TabItemSettings_OnSettingsChangeListenerImplementor")]
		internal sealed class IOnSettingsChangeListenerImplementor : global::Java.Lang.Object, IOnSettingsChangeListener {

			/// <summary>
			/// The TabItemSettings that created this implementor, set in the constructor. It
			/// becomes the sender of every event, so handlers receive the settings object rather
			/// than the implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// True only when all four handler fields are null. RemoveEventHandler uses it to
			/// decide when to unregister the Java listener, so a handler field added here must also
			/// be checked here.
			/// </summary>
			internal static bool __IsEmpty (IOnSettingsChangeListenerImplementor value)
			{
				return value.OnHeaderHeightOnVerticalPanelChangedHandler == null && value.OnHeaderIconPositionChangedHandler == null && value.OnHeaderVisibleElementsChangedHandler == null && value.OnHeaderWidthOnHorizontalPanelChangedHandler == null;
			}

			/// <summary>
			/// Creates the Java object of this implementor's Java class. The base call allocates it
			/// and takes over the local reference before the constructor body runs.
			/// </summary>
			public IOnSettingsChangeListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/tabs/models/TabItemSettings_OnSettingsChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor on the object now bound to this C#
				// instance.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}


			#pragma warning disable 0649
			/// <summary>
			/// A public delegate field rather than an event, so the += and -= lambdas in
			/// TabItemSettings' event accessors combine and remove delegates on it directly. It is
			/// null when no handler of this kind is attached.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderHeightOnVerticalPanelChangedEventArgs> OnHeaderHeightOnVerticalPanelChangedHandler;
			#pragma warning restore 0649

			/// <summary>
			/// Java calls this through the native registration set up by the invoker's handler. It
			/// turns the three callback arguments into one EventArgs object.
			/// </summary>
			public void OnHeaderHeightOnVerticalPanelChanged (global::Java.Lang.Object p0, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2)
			{
				// Copied to a local before the null test, so a handler removed on another thread
				// between the test and the call cannot cause a null call.
				var __h = OnHeaderHeightOnVerticalPanelChangedHandler;
				// With no handler, the callback is dropped and no EventArgs object is made.
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderHeightOnVerticalPanelChangedEventArgs (p0, p1, p2));
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler field behind HeaderIconPositionChanged; it is null when that event has no
			/// subscribers.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderIconPositionChangedEventArgs> OnHeaderIconPositionChangedHandler;
			#pragma warning restore 0649

			public void OnHeaderIconPositionChanged (global::DevExpress.Android.Navigation.Common.Position p0, global::DevExpress.Android.Navigation.Common.Position p1)
			{
				// Local copy for the same thread-safety reason as in
				// OnHeaderHeightOnVerticalPanelChanged.
				var __h = OnHeaderIconPositionChangedHandler;
				// Both Position arguments go to handlers in the order Java passed them.
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderIconPositionChangedEventArgs (p0, p1));
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler field behind HeaderVisibleElementsChanged.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderVisibleElementsChangedEventArgs> OnHeaderVisibleElementsChangedHandler;
			#pragma warning restore 0649

			public void OnHeaderVisibleElementsChanged (global::DevExpress.Android.Navigation.Common.HeaderElements p0, global::DevExpress.Android.Navigation.Common.HeaderElements p1)
			{
				// Read once so the null test and the call see the same delegate.
				var __h = OnHeaderVisibleElementsChangedHandler;
				// Wraps the two HeaderElements arguments only when someone is listening.
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderVisibleElementsChangedEventArgs (p0, p1));
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler field behind HeaderWidthOnHorizontalPanelChanged.
			/// </summary>
			public EventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderWidthOnHorizontalPanelChangedEventArgs> OnHeaderWidthOnHorizontalPanelChangedHandler;
			#pragma warning restore 0649

			public void OnHeaderWidthOnHorizontalPanelChanged (global::Java.Lang.Object p0, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p1, global::DevExpress.Android.Navigation.Tabs.Models.TabSize p2)
			{
				// Local copy taken before the null test.
				var __h = OnHeaderWidthOnHorizontalPanelChangedHandler;
				// Sends the settings object as sender with the three width-change arguments.
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderWidthOnHorizontalPanelChangedEventArgs (p0, p1, p2));
			}

		}
		/// <summary>
		/// All four events share one implementor and one Java listener registration through
		/// weak_implementor_AddNativeListener.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderHeightOnVerticalPanelChangedEventArgs> HeaderHeightOnVerticalPanelChanged {
			add {
				// AddEventHandler reuses the implementor if the weak reference still points to a
				// live one. Otherwise it builds one with
				// __CreateIOnSettingsChangeListenerImplementor, registers it through
				// AddNativeListener, keeps a weak reference to it, and then runs the last lambda
				// to attach value. For example, subscribing here and then to
				// HeaderIconPositionChanged makes one AddNativeListener call, and both handlers
				// sit on the same implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener, global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor>(
						ref weak_implementor_AddNativeListener,
						__CreateIOnSettingsChangeListenerImplementor,
						AddNativeListener,
						__h => __h.OnHeaderHeightOnVerticalPanelChangedHandler += value);
			}
			// If the implementor is no longer alive, removal does nothing.
			remove {
				// RemoveEventHandler detaches value from the live implementor. If __IsEmpty then
				// finds all four fields null, it calls RemoveNativeListener and drops the weak
				// reference. Continuing the example, removing this handler leaves the
				// icon-position handler, so Java keeps the listener; removing that one as well
				// unregisters it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener, global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor> (
						ref weak_implementor_AddNativeListener,
						global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor.__IsEmpty,
						__v => RemoveNativeListener (__v),
						__h => __h.OnHeaderHeightOnVerticalPanelChangedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same shared implementor as HeaderHeightOnVerticalPanelChanged; only the handler
		/// field it touches differs.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderIconPositionChangedEventArgs> HeaderIconPositionChanged {
			add {
				// Creates and registers the implementor only when no live one exists, then adds
				// value to OnHeaderIconPositionChangedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener, global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor>(
						ref weak_implementor_AddNativeListener,
						__CreateIOnSettingsChangeListenerImplementor,
						AddNativeListener,
						__h => __h.OnHeaderIconPositionChangedHandler += value);
			}
			remove {
				// Unregisters from Java only when this removal leaves all four handler fields
				// empty.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener, global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor> (
						ref weak_implementor_AddNativeListener,
						global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor.__IsEmpty,
						__v => RemoveNativeListener (__v),
						__h => __h.OnHeaderIconPositionChangedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor and its registration with the other three events.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderVisibleElementsChangedEventArgs> HeaderVisibleElementsChanged {
			add {
				// Adds value to OnHeaderVisibleElementsChangedHandler, creating and registering
				// the implementor first if needed.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener, global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor>(
						ref weak_implementor_AddNativeListener,
						__CreateIOnSettingsChangeListenerImplementor,
						AddNativeListener,
						__h => __h.OnHeaderVisibleElementsChangedHandler += value);
			}
			remove {
				// Removes value and calls RemoveNativeListener once no handlers of any kind
				// remain.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener, global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor> (
						ref weak_implementor_AddNativeListener,
						global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor.__IsEmpty,
						__v => RemoveNativeListener (__v),
						__h => __h.OnHeaderVisibleElementsChangedHandler -= value);
			}
		}

		/// <summary>
		/// The last of the four events on the shared implementor.
		/// </summary>
		public event EventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.HeaderWidthOnHorizontalPanelChangedEventArgs> HeaderWidthOnHorizontalPanelChanged {
			add {
				// Adds value to OnHeaderWidthOnHorizontalPanelChangedHandler, registering the
				// implementor with Java on first use.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener, global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor>(
						ref weak_implementor_AddNativeListener,
						__CreateIOnSettingsChangeListenerImplementor,
						AddNativeListener,
						__h => __h.OnHeaderWidthOnHorizontalPanelChangedHandler += value);
			}
			remove {
				// Removes value; the Java listener stays registered while another event still has
				// handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListener, global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor> (
						ref weak_implementor_AddNativeListener,
						global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor.__IsEmpty,
						__v => RemoveNativeListener (__v),
						__h => __h.OnHeaderWidthOnHorizontalPanelChangedHandler -= value);
			}
		}
		/// <summary>
		/// Weak reference to the shared implementor; it is null before the first subscription and
		/// after the last handler is removed. Being weak, it does not keep the implementor alive by
		/// itself, and once the implementor is gone the next subscription creates and registers a
		/// new one.
		/// </summary>
		System.WeakReference weak_implementor_AddNativeListener;

		/// <summary>
		/// Passed to AddEventHandler as the creator. It passes this settings object so every event
		/// reports it as sender.
		/// </summary>
		global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor __CreateIOnSettingsChangeListenerImplementor ()
		{
			return new global::DevExpress.Android.Navigation.Tabs.Models.TabItemSettings.IOnSettingsChangeListenerImplementor (this);
		}
	}
}
