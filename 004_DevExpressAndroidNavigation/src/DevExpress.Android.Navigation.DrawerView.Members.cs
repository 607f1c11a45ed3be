/*
 * Exposes the Java DrawerView view's settings, listener methods and layout callback as managed
 * properties, methods and an event, each forwarding through JNI. Managed-to-Java calls go through
 * the shared _members table, keyed by a method-name-plus-signature string, with object arguments
 * passed as raw JNI handles. Java-to-managed calls arrive in the static n_ methods, which the
 * cached cb_ delegates point at; each finds the managed peer and calls the same virtual member, so
 * a managed subclass's override runs. The DrawerStateChanged event rides on one Java listener
 * object, the nested implementor, which is created on the first subscription and unregistered when
 * the last handler is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using DevExpress.Android.Navigation.Common;
using DevExpress.Android.Navigation.Navigationdrawer;
using DevExpress.Android.Navigation.Tabs.Models;

namespace DevExpress.Android.Navigation {

	public partial class DrawerView : global::Android.Views.ViewGroup {
		/// <summary>
		/// Both accessors map straight onto Java getAdapter and setAdapter. Nothing is cached on
		/// the managed side, so each read crosses JNI and reflects whatever adapter the Java view
		/// holds at that moment.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter? Adapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getAdapter' and count(parameter)=0]"
			[Register ("getAdapter", "()Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter;", "GetGetAdapterHandler")]
			get {
				// The id joins the Java method name and its JNI signature. _members uses it as the
				// lookup key for the method, so it must match the Java declaration exactly or the
				// lookup fails when the getter first runs.
				const string __id = "getAdapter.()Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter;";
				try {
					// The result is a local JNI reference. For an instance of a managed subclass,
					// the call is made non-virtually against the Java DrawerView class, so an
					// override that calls base does not come back into itself through Java.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to GetObject, which takes over
					// releasing it. DoNotTransfer here would leave that reference for the caller
					// to delete.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setAdapter' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.navigationdrawer.IDrawerViewAdapter']]"
			[Register ("setAdapter", "(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter;)V", "GetSetAdapter_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_Handler")]
			set {
				// The V at the end of the signature marks a void Java method, which is why the
				// call below is the void variant.
				const string __id = "setAdapter.(Lcom/devexpress/navigation/navigationdrawer/IDrawerViewAdapter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null adapter is sent as a zero handle. Otherwise the existing handle of
					// the adapter's peer is passed as-is, without creating a new reference, so the
					// adapter must be a Java.Lang.Object or the cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The argument pointer refers to the stackalloc slot above. It is valid only
					// while this setter runs, which covers the whole synchronous JNI call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the adapter's managed peer reachable until Java has returned, so its
					// handle cannot be released by collection while the call is still reading it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAdapter path. It stays null until the runtime
		/// first asks for the handler named in the getter's Register attribute.
		/// </summary>
		static Delegate? cb_getAdapter;
		/// <summary>
		/// The runtime calls this when it registers native methods for the Java class behind a
		/// managed subclass. JNINativeWrapper.CreateDelegate wraps n_GetAdapter in the runtime's
		/// callback exception handling.
		/// </summary>
		static Delegate GetGetAdapterHandler ()
		{
			// Created on the first request and then reused for every later one.
			if (cb_getAdapter == null)
				cb_getAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapter);
			return cb_getAdapter;
		}

		/// <summary>
		/// Entry point when Java calls getAdapter on an object whose managed class overrides
		/// Adapter. It turns the raw handle back into the managed peer and forwards the call to the
		/// virtual getter.
		/// </summary>
		static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame, so the peer
			// lookup must not delete it.
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The adapter goes back to Java as a new local reference, which Java owns once this
			// native method returns.
			return JNIEnv.ToLocalJniHandle (__this.Adapter);
		}

		/// <summary>
		/// Delegate cache for the setter callback. It is kept separate from the getter's cache
		/// because Java registers each method on its own.
		/// </summary>
		static Delegate? cb_setAdapter_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_;
		static Delegate GetSetAdapter_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_Handler ()
		{
			if (cb_setAdapter_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ == null)
				cb_setAdapter_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdapter_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_);
			return cb_setAdapter_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_;
		}

		/// <summary>
		/// Java-side call into a managed override of the Adapter setter. native_adapter is a
		/// reference owned by the Java caller.
		/// </summary>
		static void n_SetAdapter_Lcom_devexpress_navigation_navigationdrawer_IDrawerViewAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming handle without taking ownership, giving either the existing
			// managed peer or a new wrapper. The next line routes it through the public setter so
			// that an override sees the assignment.
			global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter? adapter = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.IDrawerViewAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer)!;
			__this.Adapter = adapter;
		}

		/// <summary>
		/// Boolean property using the JNI Z code. The value crosses JNI by value, so it needs no
		/// handle conversion and no GC.KeepAlive in either direction.
		/// </summary>
		public virtual unsafe bool AnimationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getAnimationEnabled' and count(parameter)=0]"
			[Register ("getAnimationEnabled", "()Z", "GetGetAnimationEnabledHandler")]
			get {
				// The signature ()Z means no arguments and a boolean result, which selects
				// InvokeVirtualBooleanMethod below.
				const string __id = "getAnimationEnabled.()Z";
				try {
					// The result is the Java boolean already converted to bool, so it is returned
					// directly with no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setAnimationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAnimationEnabled", "(Z)V", "GetSetAnimationEnabled_ZHandler")]
			set {
				const string __id = "setAnimationEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// true or false is passed by value as a JNI boolean. Nothing has to stay alive
					// after the call, which is why this setter has no GC.KeepAlive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden AnimationEnabled getter.
		/// </summary>
		static Delegate? cb_getAnimationEnabled;
		static Delegate GetGetAnimationEnabledHandler ()
		{
			if (cb_getAnimationEnabled == null)
				cb_getAnimationEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAnimationEnabled);
			return cb_getAnimationEnabled;
		}

		/// <summary>
		/// Primitive return: the bool from the managed getter goes back to Java as a jboolean with
		/// no reference bookkeeping.
		/// </summary>
		static bool n_GetAnimationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AnimationEnabled;
		}

		static Delegate? cb_setAnimationEnabled_Z;
		static Delegate GetSetAnimationEnabled_ZHandler ()
		{
			if (cb_setAnimationEnabled_Z == null)
				cb_setAnimationEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAnimationEnabled_Z);
			return cb_setAnimationEnabled_Z;
		}

		/// <summary>
		/// animationEnabled arrives already converted from jboolean, so only the target peer needs
		/// a lookup before it is assigned.
		/// </summary>
		static void n_SetAnimationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool animationEnabled)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AnimationEnabled = animationEnabled;
		}

		/// <summary>
		/// Same shape as AnimationEnabled, backed by getAreGesturesEnabled and
		/// setAreGesturesEnabled with boolean JNI codes.
		/// </summary>
		public virtual unsafe bool AreGesturesEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getAreGesturesEnabled' and count(parameter)=0]"
			[Register ("getAreGesturesEnabled", "()Z", "GetGetAreGesturesEnabledHandler")]
			get {
				const string __id = "getAreGesturesEnabled.()Z";
				try {
					// Reads the current value from Java on every access. Nothing is mirrored in
					// managed state that could go stale.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setAreGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAreGesturesEnabled", "(Z)V", "GetSetAreGesturesEnabled_ZHandler")]
			set {
				const string __id = "setAreGesturesEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is copied into the single argument slot. Java receives it by value.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the AreGesturesEnabled getter callback, filled on first request.
		/// </summary>
		static Delegate? cb_getAreGesturesEnabled;
		static Delegate GetGetAreGesturesEnabledHandler ()
		{
			if (cb_getAreGesturesEnabled == null)
				cb_getAreGesturesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAreGesturesEnabled);
			return cb_getAreGesturesEnabled;
		}

		static bool n_GetAreGesturesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed getter's result. If a subclass overrides the property, its value
			// is what Java sees.
			return __this.AreGesturesEnabled;
		}

		/// <summary>
		/// Setter counterpart of the cache above, wrapping n_SetAreGesturesEnabled_Z.
		/// </summary>
		static Delegate? cb_setAreGesturesEnabled_Z;
		static Delegate GetSetAreGesturesEnabled_ZHandler ()
		{
			if (cb_setAreGesturesEnabled_Z == null)
				cb_setAreGesturesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAreGesturesEnabled_Z);
			return cb_setAreGesturesEnabled_Z;
		}

		static void n_SetAreGesturesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool areGesturesEnabled)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so an override receives Java's value.
			__this.AreGesturesEnabled = areGesturesEnabled;
		}

		/// <summary>
		/// Plain 32-bit int on both sides (JNI code I). The bits pass unchanged, so a value of -1
		/// set here reaches setDrawerBackgroundColor as -1.
		/// </summary>
		public virtual unsafe int DrawerBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerBackgroundColor' and count(parameter)=0]"
			[Register ("getDrawerBackgroundColor", "()I", "GetGetDrawerBackgroundColorHandler")]
			get {
				const string __id = "getDrawerBackgroundColor.()I";
				try {
					// An int result needs no wrapping, unlike the object-typed properties, whose
					// results must go through GetObject.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDrawerBackgroundColor", "(I)V", "GetSetDrawerBackgroundColor_IHandler")]
			set {
				const string __id = "setDrawerBackgroundColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is placed in a one-slot stack array. Java receives primitive
					// arguments by value, so nothing outlives the call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDrawerBackgroundColor callback.
		/// </summary>
		static Delegate? cb_getDrawerBackgroundColor;
		static Delegate GetGetDrawerBackgroundColorHandler ()
		{
			if (cb_getDrawerBackgroundColor == null)
				cb_getDrawerBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDrawerBackgroundColor);
			return cb_getDrawerBackgroundColor;
		}

		/// <summary>
		/// Hands the managed getter's int back to Java unchanged.
		/// </summary>
		static int n_GetDrawerBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DrawerBackgroundColor;
		}

		static Delegate? cb_setDrawerBackgroundColor_I;
		static Delegate GetSetDrawerBackgroundColor_IHandler ()
		{
			if (cb_setDrawerBackgroundColor_I == null)
				cb_setDrawerBackgroundColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDrawerBackgroundColor_I);
			return cb_setDrawerBackgroundColor_I;
		}

		/// <summary>
		/// The color int from Java is assigned as-is through the virtual property.
		/// </summary>
		static void n_SetDrawerBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DrawerBackgroundColor = color;
		}

		/// <summary>
		/// TabSize values are Java objects, so reads wrap a returned reference and writes pass the
		/// wrapper's handle. This follows the same path as Adapter rather than the primitive
		/// properties.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerContentHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerContentHeight' and count(parameter)=0]"
			[Register ("getDrawerContentHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerContentHeightHandler")]
			get {
				// The L…; part of the signature names the Java return class. It must stay in step
				// with the Register attribute above.
				const string __id = "getDrawerContentHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference from getDrawerContentHeight is owned by GetObject from
					// here on.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerContentHeight' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.TabSize']]"
			[Register ("setDrawerContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				const string __id = "setDrawerContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null size goes over as a zero handle. A non-null size is cast to
					// Java.Lang.Object only to reach its Handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The TabSize wrapper must stay reachable until the JNI call that uses its
					// handle has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden DrawerContentHeight getter.
		/// </summary>
		static Delegate? cb_getDrawerContentHeight;
		static Delegate GetGetDrawerContentHeightHandler ()
		{
			if (cb_getDrawerContentHeight == null)
				cb_getDrawerContentHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawerContentHeight);
			return cb_getDrawerContentHeight;
		}

		static IntPtr n_GetDrawerContentHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returned as a fresh local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.DrawerContentHeight);
		}

		static Delegate? cb_setDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_);
			return cb_setDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// native_size is borrowed from the Java caller and is not released here.
		/// </summary>
		static void n_SetDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or wraps the TabSize without taking ownership of Java's reference.
			global::DevExpress.Android.Navigation.Tabs.Models.TabSize size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a subclass override sees the new size
			// before the base setter forwards it to Java.
			__this.DrawerContentHeight = size;
		}

		/// <summary>
		/// Footer content height uses the same TabSize marshalling as DrawerContentHeight. Only the
		/// Java method names in the id strings and Register attributes differ.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerFooterContentHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerFooterContentHeight' and count(parameter)=0]"
			[Register ("getDrawerFooterContentHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerFooterContentHeightHandler")]
			get {
				const string __id = "getDrawerFooterContentHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper type comes from the generic argument, not from the object's
					// runtime class.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerFooterContentHeight' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.TabSize']]"
			[Register ("setDrawerFooterContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				const string __id = "setDrawerFooterContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A zero handle stands for null. Any other value is the wrapper's own handle,
					// with no new reference created.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the footer size wrapper alive across the JNI call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each TabSize property keeps its own pair of cached delegates, because the runtime
		/// registers each Java method separately.
		/// </summary>
		static Delegate? cb_getDrawerFooterContentHeight;
		static Delegate GetGetDrawerFooterContentHeightHandler ()
		{
			if (cb_getDrawerFooterContentHeight == null)
				cb_getDrawerFooterContentHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawerFooterContentHeight);
			return cb_getDrawerFooterContentHeight;
		}

		static IntPtr n_GetDrawerFooterContentHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed footer height into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.DrawerFooterContentHeight);
		}

		static Delegate? cb_setDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_);
			return cb_setDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		static void n_SetDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Tabs.Models.TabSize size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java-supplied size to the virtual property.
			__this.DrawerFooterContentHeight = size;
		}

		/// <summary>
		/// Header content height, marshalled exactly like the footer and content heights.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerHeaderContentHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerHeaderContentHeight' and count(parameter)=0]"
			[Register ("getDrawerHeaderContentHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerHeaderContentHeightHandler")]
			get {
				const string __id = "getDrawerHeaderContentHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef again: GetObject takes ownership of the local reference
					// returned by getDrawerHeaderContentHeight.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerHeaderContentHeight' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.TabSize']]"
			[Register ("setDrawerHeaderContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				const string __id = "setDrawerHeaderContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Converts null to a zero handle before calling setDrawerHeaderContentHeight.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the header size wrapper alive until Java returns.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getDrawerHeaderContentHeight;
		static Delegate GetGetDrawerHeaderContentHeightHandler ()
		{
			if (cb_getDrawerHeaderContentHeight == null)
				cb_getDrawerHeaderContentHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawerHeaderContentHeight);
			return cb_getDrawerHeaderContentHeight;
		}

		static IntPtr n_GetDrawerHeaderContentHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The header height from the managed getter is handed back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.DrawerHeaderContentHeight);
		}

		static Delegate? cb_setDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_);
			return cb_setDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		static void n_SetDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Tabs.Models.TabSize size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer)!;
			// Java's value passes through the virtual setter, so overrides run.
			__this.DrawerHeaderContentHeight = size;
		}

		/// <summary>
		/// Overall drawer height as a TabSize, forwarded to getDrawerHeight and setDrawerHeight.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerHeight' and count(parameter)=0]"
			[Register ("getDrawerHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerHeightHandler")]
			get {
				const string __id = "getDrawerHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned reference is wrapped and its local reference released by
					// GetObject.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerHeight' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.TabSize']]"
			[Register ("setDrawerHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				const string __id = "setDrawerHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle. Otherwise the TabSize peer's handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the height wrapper alive for the duration of setDrawerHeight.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getDrawerHeight;
		static Delegate GetGetDrawerHeightHandler ()
		{
			if (cb_getDrawerHeight == null)
				cb_getDrawerHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawerHeight);
			return cb_getDrawerHeight;
		}

		static IntPtr n_GetDrawerHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed DrawerHeight to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.DrawerHeight);
		}

		static Delegate? cb_setDrawerHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setDrawerHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerHeight_Lcom_devexpress_navigation_tabs_models_TabSize_);
			return cb_setDrawerHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		static void n_SetDrawerHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Tabs.Models.TabSize size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a subclass can intercept sizes set from
			// Java.
			__this.DrawerHeight = size;
		}

		/// <summary>
		/// A Position object rather than a primitive. It is marshalled by handle like the TabSize
		/// properties, with Position named in the JNI signature.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Common.Position? DrawerPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerPosition' and count(parameter)=0]"
			[Register ("getDrawerPosition", "()Lcom/devexpress/navigation/common/Position;", "GetGetDrawerPositionHandler")]
			get {
				const string __id = "getDrawerPosition.()Lcom/devexpress/navigation/common/Position;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps Java's result as a Position peer. The local reference becomes
					// GetObject's to release.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerPosition' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.common.Position']]"
			[Register ("setDrawerPosition", "(Lcom/devexpress/navigation/common/Position;)V", "GetSetDrawerPosition_Lcom_devexpress_navigation_common_Position_Handler")]
			set {
				const string __id = "setDrawerPosition.(Lcom/devexpress/navigation/common/Position;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null position is sent as a zero handle. Otherwise the Position peer's
					// handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Position wrapper reachable until setDrawerPosition returns.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getDrawerPosition;
		static Delegate GetGetDrawerPositionHandler ()
		{
			if (cb_getDrawerPosition == null)
				cb_getDrawerPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawerPosition);
			return cb_getDrawerPosition;
		}

		static IntPtr n_GetDrawerPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed DrawerPosition as a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.DrawerPosition);
		}

		static Delegate? cb_setDrawerPosition_Lcom_devexpress_navigation_common_Position_;
		static Delegate GetSetDrawerPosition_Lcom_devexpress_navigation_common_Position_Handler ()
		{
			if (cb_setDrawerPosition_Lcom_devexpress_navigation_common_Position_ == null)
				cb_setDrawerPosition_Lcom_devexpress_navigation_common_Position_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerPosition_Lcom_devexpress_navigation_common_Position_);
			return cb_setDrawerPosition_Lcom_devexpress_navigation_common_Position_;
		}

		static void n_SetDrawerPosition_Lcom_devexpress_navigation_common_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Common.Position position = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (native_position, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Position from Java to the virtual setter.
			__this.DrawerPosition = position;
		}

		/// <summary>
		/// Shadow color as a raw int, passed unchanged in both directions like
		/// DrawerBackgroundColor.
		/// </summary>
		public virtual unsafe int DrawerShadowColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerShadowColor' and count(parameter)=0]"
			[Register ("getDrawerShadowColor", "()I", "GetGetDrawerShadowColorHandler")]
			get {
				const string __id = "getDrawerShadowColor.()I";
				try {
					// The Java int is returned directly.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerShadowColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDrawerShadowColor", "(I)V", "GetSetDrawerShadowColor_IHandler")]
			set {
				const string __id = "setDrawerShadowColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Copies the int into the single argument slot for setDrawerShadowColor.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getDrawerShadowColor;
		static Delegate GetGetDrawerShadowColorHandler ()
		{
			if (cb_getDrawerShadowColor == null)
				cb_getDrawerShadowColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDrawerShadowColor);
			return cb_getDrawerShadowColor;
		}

		static int n_GetDrawerShadowColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed getter's int goes straight back to Java.
			return __this.DrawerShadowColor;
		}

		static Delegate? cb_setDrawerShadowColor_I;
		static Delegate GetSetDrawerShadowColor_IHandler ()
		{
			if (cb_setDrawerShadowColor_I == null)
				cb_setDrawerShadowColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDrawerShadowColor_I);
			return cb_setDrawerShadowColor_I;
		}

		static void n_SetDrawerShadowColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns Java's int through the virtual property.
			__this.DrawerShadowColor = color;
		}

		/// <summary>
		/// Float values use JNI code F and travel as 32-bit floats on both sides, so 2.5f set here
		/// reaches setDrawerShadowHeight as 2.5 with no conversion.
		/// </summary>
		public virtual unsafe float DrawerShadowHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerShadowHeight' and count(parameter)=0]"
			[Register ("getDrawerShadowHeight", "()F", "GetGetDrawerShadowHeightHandler")]
			get {
				const string __id = "getDrawerShadowHeight.()F";
				try {
					// InvokeVirtualSingleMethod is the float variant, Single being the .NET name
					// for float.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerShadowHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDrawerShadowHeight", "(F)V", "GetSetDrawerShadowHeight_FHandler")]
			set {
				const string __id = "setDrawerShadowHeight.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float is stored by value, so no reference handling is needed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getDrawerShadowHeight;
		static Delegate GetGetDrawerShadowHeightHandler ()
		{
			if (cb_getDrawerShadowHeight == null)
				cb_getDrawerShadowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDrawerShadowHeight);
			return cb_getDrawerShadowHeight;
		}

		static float n_GetDrawerShadowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed float unchanged.
			return __this.DrawerShadowHeight;
		}

		static Delegate? cb_setDrawerShadowHeight_F;
		static Delegate GetSetDrawerShadowHeight_FHandler ()
		{
			if (cb_setDrawerShadowHeight_F == null)
				cb_setDrawerShadowHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDrawerShadowHeight_F);
			return cb_setDrawerShadowHeight_F;
		}

		static void n_SetDrawerShadowHeight_F (IntPtr jnienv, IntPtr native__this, float height)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// height arrives as a float and is assigned through the virtual property.
			__this.DrawerShadowHeight = height;
		}

		/// <summary>
		/// Shadow radius, another float forwarded without range checks. Any value, including
		/// negatives, is passed to setDrawerShadowRadius as given.
		/// </summary>
		public virtual unsafe float DrawerShadowRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerShadowRadius' and count(parameter)=0]"
			[Register ("getDrawerShadowRadius", "()F", "GetGetDrawerShadowRadiusHandler")]
			get {
				const string __id = "getDrawerShadowRadius.()F";
				try {
					// Reads the radius from Java on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerShadowRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDrawerShadowRadius", "(F)V", "GetSetDrawerShadowRadius_FHandler")]
			set {
				const string __id = "setDrawerShadowRadius.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float goes by value into the argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getDrawerShadowRadius;
		static Delegate GetGetDrawerShadowRadiusHandler ()
		{
			if (cb_getDrawerShadowRadius == null)
				cb_getDrawerShadowRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDrawerShadowRadius);
			return cb_getDrawerShadowRadius;
		}

		static float n_GetDrawerShadowRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed getter result returned to Java as a float.
			return __this.DrawerShadowRadius;
		}

		static Delegate? cb_setDrawerShadowRadius_F;
		static Delegate GetSetDrawerShadowRadius_FHandler ()
		{
			if (cb_setDrawerShadowRadius_F == null)
				cb_setDrawerShadowRadius_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDrawerShadowRadius_F);
			return cb_setDrawerShadowRadius_F;
		}

		static void n_SetDrawerShadowRadius_F (IntPtr jnienv, IntPtr native__this, float radius)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards radius to the virtual property.
			__this.DrawerShadowRadius = radius;
		}

		/// <summary>
		/// A Transition object from the navigationdrawer namespace, marshalled by handle like
		/// DrawerPosition.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Navigationdrawer.Transition? DrawerTransition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerTransition' and count(parameter)=0]"
			[Register ("getDrawerTransition", "()Lcom/devexpress/navigation/navigationdrawer/Transition;", "GetGetDrawerTransitionHandler")]
			get {
				const string __id = "getDrawerTransition.()Lcom/devexpress/navigation/navigationdrawer/Transition;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps Java's Transition result. GetObject owns the local reference
					// afterwards.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerTransition' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.navigationdrawer.Transition']]"
			[Register ("setDrawerTransition", "(Lcom/devexpress/navigation/navigationdrawer/Transition;)V", "GetSetDrawerTransition_Lcom_devexpress_navigation_navigationdrawer_Transition_Handler")]
			set {
				const string __id = "setDrawerTransition.(Lcom/devexpress/navigation/navigationdrawer/Transition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle. Otherwise the Transition peer's handle is
					// passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Transition wrapper alive for the call.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getDrawerTransition;
		static Delegate GetGetDrawerTransitionHandler ()
		{
			if (cb_getDrawerTransition == null)
				cb_getDrawerTransition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawerTransition);
			return cb_getDrawerTransition;
		}

		static IntPtr n_GetDrawerTransition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Transition as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.DrawerTransition);
		}

		static Delegate? cb_setDrawerTransition_Lcom_devexpress_navigation_navigationdrawer_Transition_;
		static Delegate GetSetDrawerTransition_Lcom_devexpress_navigation_navigationdrawer_Transition_Handler ()
		{
			if (cb_setDrawerTransition_Lcom_devexpress_navigation_navigationdrawer_Transition_ == null)
				cb_setDrawerTransition_Lcom_devexpress_navigation_navigationdrawer_Transition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerTransition_Lcom_devexpress_navigation_navigationdrawer_Transition_);
			return cb_setDrawerTransition_Lcom_devexpress_navigation_navigationdrawer_Transition_;
		}

		static void n_SetDrawerTransition_Lcom_devexpress_navigation_navigationdrawer_Transition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_transition)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Navigationdrawer.Transition transition = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transition> (native_transition, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the wrapped Transition through the virtual setter.
			__this.DrawerTransition = transition;
		}

		/// <summary>
		/// Drawer width as a TabSize, the horizontal counterpart of DrawerHeight, with identical
		/// marshalling.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getDrawerWidth' and count(parameter)=0]"
			[Register ("getDrawerWidth", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerWidthHandler")]
			get {
				const string __id = "getDrawerWidth.()Lcom/devexpress/navigation/tabs/models/TabSize;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference from getDrawerWidth.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setDrawerWidth' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.tabs.models.TabSize']]"
			[Register ("setDrawerWidth", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerWidth_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				const string __id = "setDrawerWidth.(Lcom/devexpress/navigation/tabs/models/TabSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null width is sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the width wrapper alive until Java returns.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getDrawerWidth;
		static Delegate GetGetDrawerWidthHandler ()
		{
			if (cb_getDrawerWidth == null)
				cb_getDrawerWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawerWidth);
			return cb_getDrawerWidth;
		}

		static IntPtr n_GetDrawerWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed DrawerWidth as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.DrawerWidth);
		}

		static Delegate? cb_setDrawerWidth_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerWidth_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setDrawerWidth_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerWidth_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawerWidth_Lcom_devexpress_navigation_tabs_models_TabSize_);
			return cb_setDrawerWidth_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		static void n_SetDrawerWidth_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Navigation.Tabs.Models.TabSize size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the size from Java through the virtual property.
			__this.DrawerWidth = size;
		}

		/// <summary>
		/// Boolean shadow switch. It is independent of the color, height and radius settings on the
		/// managed side; how they combine is left to Java.
		/// </summary>
		public virtual unsafe bool IsDrawerShadowVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getIsDrawerShadowVisible' and count(parameter)=0]"
			[Register ("getIsDrawerShadowVisible", "()Z", "GetGetIsDrawerShadowVisibleHandler")]
			get {
				const string __id = "getIsDrawerShadowVisible.()Z";
				try {
					// Returns the Java boolean as-is.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setIsDrawerShadowVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsDrawerShadowVisible", "(Z)V", "GetSetIsDrawerShadowVisible_ZHandler")]
			set {
				const string __id = "setIsDrawerShadowVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// true or false is passed by value to setIsDrawerShadowVisible.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getIsDrawerShadowVisible;
		static Delegate GetGetIsDrawerShadowVisibleHandler ()
		{
			if (cb_getIsDrawerShadowVisible == null)
				cb_getIsDrawerShadowVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsDrawerShadowVisible);
			return cb_getIsDrawerShadowVisible;
		}

		static bool n_GetIsDrawerShadowVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed getter result returned as a jboolean.
			return __this.IsDrawerShadowVisible;
		}

		static Delegate? cb_setIsDrawerShadowVisible_Z;
		static Delegate GetSetIsDrawerShadowVisible_ZHandler ()
		{
			if (cb_setIsDrawerShadowVisible_Z == null)
				cb_setIsDrawerShadowVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsDrawerShadowVisible_Z);
			return cb_setIsDrawerShadowVisible_Z;
		}

		static void n_SetIsDrawerShadowVisible_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns Java's bool through the virtual property.
			__this.IsDrawerShadowVisible = value;
		}

		/// <summary>
		/// Reads and writes the Java open state. Setting it only forwards the bool to setIsOpened;
		/// any DrawerStateChanged notification would come from the Java implementation, because
		/// this wrapper raises none itself.
		/// </summary>
		public virtual unsafe bool IsOpened {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getIsOpened' and count(parameter)=0]"
			[Register ("getIsOpened", "()Z", "GetGetIsOpenedHandler")]
			get {
				const string __id = "getIsOpened.()Z";
				try {
					// Queries Java each time, so the value reflects opens and closes done by
					// gestures as well as by code.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setIsOpened' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsOpened", "(Z)V", "GetSetIsOpened_ZHandler")]
			set {
				const string __id = "setIsOpened.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Copies the requested state into the single argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getIsOpened;
		static Delegate GetGetIsOpenedHandler ()
		{
			if (cb_getIsOpened == null)
				cb_getIsOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsOpened);
			return cb_getIsOpened;
		}

		static bool n_GetIsOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed open state to Java.
			return __this.IsOpened;
		}

		static Delegate? cb_setIsOpened_Z;
		static Delegate GetSetIsOpened_ZHandler ()
		{
			if (cb_setIsOpened_Z == null)
				cb_setIsOpened_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsOpened_Z);
			return cb_setIsOpened_Z;
		}

		static void n_SetIsOpened_Z (IntPtr jnienv, IntPtr native__this, bool isOpen)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// isOpen from Java is applied through the virtual property.
			__this.IsOpened = isOpen;
		}

		/// <summary>
		/// Boolean scrim switch, forwarded like the other Z-typed properties.
		/// </summary>
		public virtual unsafe bool IsScrimEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getIsScrimEnabled' and count(parameter)=0]"
			[Register ("getIsScrimEnabled", "()Z", "GetGetIsScrimEnabledHandler")]
			get {
				const string __id = "getIsScrimEnabled.()Z";
				try {
					// Returns the Java boolean directly.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setIsScrimEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsScrimEnabled", "(Z)V", "GetSetIsScrimEnabled_ZHandler")]
			set {
				const string __id = "setIsScrimEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the bool by value to setIsScrimEnabled.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getIsScrimEnabled;
		static Delegate GetGetIsScrimEnabledHandler ()
		{
			if (cb_getIsScrimEnabled == null)
				cb_getIsScrimEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsScrimEnabled);
			return cb_getIsScrimEnabled;
		}

		static bool n_GetIsScrimEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed value as a jboolean.
			return __this.IsScrimEnabled;
		}

		static Delegate? cb_setIsScrimEnabled_Z;
		static Delegate GetSetIsScrimEnabled_ZHandler ()
		{
			if (cb_setIsScrimEnabled_Z == null)
				cb_setIsScrimEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsScrimEnabled_Z);
			return cb_setIsScrimEnabled_Z;
		}

		static void n_SetIsScrimEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's value to the virtual setter.
			__this.IsScrimEnabled = value;
		}

		/// <summary>
		/// Scrim color as a raw int, passed bit for bit in both directions.
		/// </summary>
		public virtual unsafe int ScrimColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getScrimColor' and count(parameter)=0]"
			[Register ("getScrimColor", "()I", "GetGetScrimColorHandler")]
			get {
				const string __id = "getScrimColor.()I";
				try {
					// The Java int is returned unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setScrimColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScrimColor", "(I)V", "GetSetScrimColor_IHandler")]
			set {
				const string __id = "setScrimColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the int argument for setScrimColor.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getScrimColor;
		static Delegate GetGetScrimColorHandler ()
		{
			if (cb_getScrimColor == null)
				cb_getScrimColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScrimColor);
			return cb_getScrimColor;
		}

		static int n_GetScrimColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed int to Java.
			return __this.ScrimColor;
		}

		static Delegate? cb_setScrimColor_I;
		static Delegate GetSetScrimColor_IHandler ()
		{
			if (cb_setScrimColor_I == null)
				cb_setScrimColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScrimColor_I);
			return cb_setScrimColor_I;
		}

		static void n_SetScrimColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns color through the virtual property.
			__this.ScrimColor = color;
		}

		/// <summary>
		/// No range check here. Any float, including values below 0 or above 1, is handed to
		/// setScrimOpacity unchanged.
		/// </summary>
		public virtual unsafe float ScrimOpacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='getScrimOpacity' and count(parameter)=0]"
			[Register ("getScrimOpacity", "()F", "GetGetScrimOpacityHandler")]
			get {
				const string __id = "getScrimOpacity.()F";
				try {
					// Float result read from Java on every access.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='setScrimOpacity' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setScrimOpacity", "(F)V", "GetSetScrimOpacity_FHandler")]
			set {
				const string __id = "setScrimOpacity.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The opacity float goes by value into the argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getScrimOpacity;
		static Delegate GetGetScrimOpacityHandler ()
		{
			if (cb_getScrimOpacity == null)
				cb_getScrimOpacity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScrimOpacity);
			return cb_getScrimOpacity;
		}

		static float n_GetScrimOpacity (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed float to Java.
			return __this.ScrimOpacity;
		}

		static Delegate? cb_setScrimOpacity_F;
		static Delegate GetSetScrimOpacity_FHandler ()
		{
			if (cb_setScrimOpacity_F == null)
				cb_setScrimOpacity_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetScrimOpacity_F);
			return cb_setScrimOpacity_F;
		}

		static void n_SetScrimOpacity_F (IntPtr jnienv, IntPtr native__this, float opacity)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards opacity to the virtual property.
			__this.ScrimOpacity = opacity;
		}

		/// <summary>
		/// Weak reference to the single implementor registered with Java for DrawerStateChanged.
		/// EventHelper reuses it while it is alive, so all managed handlers share one Java
		/// listener.
		/// </summary>
		WeakReference? weak_implementor_AddOnDrawerStateChangedListener;
		/// <summary>
		/// Factory that EventHelper calls when no live implementor exists. It passes this drawer as
		/// the sender, so the drawer becomes the sender of each event.
		/// </summary>
		global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListenerImplementor __CreateIOnDrawerStateChangedListenerImplementor ()
		{
			return new global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListenerImplementor (this);
		}

		/// <summary>
		/// Subscribing adds to the shared implementor's Handler delegate. Java is contacted only
		/// when an implementor has to be registered or unregistered.
		/// </summary>
		public event global::System.EventHandler<global::DevExpress.Android.Navigation.DrawerView.DrawerStateChangedEventArgs> DrawerStateChanged {
			add {
				// EventHelper builds and registers an implementor through
				// AddOnDrawerStateChangedListener when the weak reference is empty or its target
				// has been collected, then appends value. When an implementor is still alive, only
				// its delegate changes.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener, global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListenerImplementor> (
						ref weak_implementor_AddOnDrawerStateChangedListener,
						__CreateIOnDrawerStateChangedListenerImplementor,
						AddOnDrawerStateChangedListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Removes value first, then tests __IsEmpty. When no handlers remain, the
				// implementor is passed to RemoveOnDrawerStateChangedListener and the weak
				// reference is cleared, so the next subscription registers a fresh listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener, global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListenerImplementor> (
						ref weak_implementor_AddOnDrawerStateChangedListener,
						global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListenerImplementor.__IsEmpty,
						(__v) => RemoveOnDrawerStateChangedListener (__v),
						(__h) => __h.Handler -= value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='addOnDrawerStateChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.DrawerView.OnDrawerStateChangedListener']]"
		[Register ("addOnDrawerStateChangedListener", "(Lcom/devexpress/navigation/DrawerView$OnDrawerStateChangedListener;)V", "GetAddOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_Handler")]
		public virtual unsafe void AddOnDrawerStateChangedListener (global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener? listener)
		{
			// Nothing on the managed side records the listener. Any bookkeeping happens in the
			// Java addOnDrawerStateChangedListener.
			const string __id = "addOnDrawerStateChangedListener.(Lcom/devexpress/navigation/DrawerView$OnDrawerStateChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An interface-typed listener is cast to Java.Lang.Object to get its handle, so a
				// listener that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this, a listener created inline could be collected before Java's call
				// has finished reading its handle.
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_addOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_;
		static Delegate GetAddOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_Handler ()
		{
			if (cb_addOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_ == null)
				cb_addOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_);
			return cb_addOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_;
		}

		/// <summary>
		/// Java-side call into a managed override of AddOnDrawerStateChangedListener. A purely Java
		/// listener is wrapped as the invoker type named in the interface's Register attribute.
		/// </summary>
		static void n_AddOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference is borrowed from Java, hence DoNotTransfer.
			global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener? listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnDrawerStateChangedListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='clearOnDrawerStateChangedListener' and count(parameter)=0]"
		[Register ("clearOnDrawerStateChangedListener", "()V", "GetClearOnDrawerStateChangedListenerHandler")]
		public virtual unsafe void ClearOnDrawerStateChangedListener ()
		{
			// No arguments, so no argument array is built. It does not touch
			// weak_implementor_AddOnDrawerStateChangedListener; while that implementor stays
			// alive, adding a DrawerStateChanged handler only extends its delegate and does not
			// register it with Java again.
			const string __id = "clearOnDrawerStateChangedListener.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_clearOnDrawerStateChangedListener;
		static Delegate GetClearOnDrawerStateChangedListenerHandler ()
		{
			if (cb_clearOnDrawerStateChangedListener == null)
				cb_clearOnDrawerStateChangedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearOnDrawerStateChangedListener);
			return cb_clearOnDrawerStateChangedListener;
		}

		/// <summary>
		/// Forwards Java's clear call to the virtual method, so overrides run.
		/// </summary>
		static void n_ClearOnDrawerStateChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearOnDrawerStateChangedListener ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Overrides the Android ViewGroup layout callback by calling the Java onLayout. The
			// (ZIIII)V signature takes one boolean and four ints and returns nothing.
			const string __id = "onLayout.(ZIIII)V";
			try {
				// Five slots, filled in declaration order. The order must match the signature, or
				// Java reads the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				// For a managed subclass this reaches the Java DrawerView implementation
				// non-virtually, so an override that calls base.OnLayout runs the Java layout once
				// instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_onLayout_ZIIII;
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZIIII_V) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Java's onLayout on a managed subclass lands here and goes to the virtual OnLayout. The
		/// protected method is reachable because this static member is inside the class.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, l, t, r, b);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView']/method[@name='removeOnDrawerStateChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.navigation.DrawerView.OnDrawerStateChangedListener']]"
		[Register ("removeOnDrawerStateChangedListener", "(Lcom/devexpress/navigation/DrawerView$OnDrawerStateChangedListener;)V", "GetRemoveOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_Handler")]
		public virtual unsafe void RemoveOnDrawerStateChangedListener (global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener? listener)
		{
			// Unregisters listener from Java. EventHelper calls this when the last
			// DrawerStateChanged handler is removed, passing the same implementor it registered.
			const string __id = "removeOnDrawerStateChangedListener.(Lcom/devexpress/navigation/DrawerView$OnDrawerStateChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero and Java.Lang.Object cast rules as
				// AddOnDrawerStateChangedListener.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until Java has finished with its handle.
				GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_removeOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_;
		static Delegate GetRemoveOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_Handler ()
		{
			if (cb_removeOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_ == null)
				cb_removeOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_);
			return cb_removeOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_;
		}

		static void n_RemoveOnDrawerStateChangedListener_Lcom_devexpress_navigation_DrawerView_OnDrawerStateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Android.Navigation.DrawerView __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's listener reference without taking ownership, then forwards it to the
			// virtual remove method.
			global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener? listener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnDrawerStateChangedListener (listener);
		}


		/// <summary>
		/// Event data for DrawerStateChanged. It carries the single bool that Java passes to
		/// OnDrawerStateChanged and exposes it read-only through P0.
		/// </summary>
		public class DrawerStateChangedEventArgs : global::System.EventArgs {

			bool p0;

			/// <summary>
			/// Set once at construction. No setter exists, so handlers cannot alter what other
			/// handlers see.
			/// </summary>
			public DrawerStateChangedEventArgs (bool p0)
			{
				this.p0 = p0;
			}

			public bool P0 {
				get { return p0; }
			}
		}


		/// <summary>
		/// Java-visible listener standing behind DrawerStateChanged. The Register name is its Java
		/// class, and Java calls its OnDrawerStateChanged, which fans the call out to the managed
		/// handlers.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/navigation/DrawerView_OnDrawerStateChangedListenerImplementor")]
		internal sealed class IOnDrawerStateChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener {

			/// <summary>
			/// Fixed for the implementor's lifetime and passed as the first argument of every
			/// handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// Builds the Java half first. StartCreateInstance creates the Java object, and the
			/// base constructor takes ownership of that local reference.
			/// </summary>
			public IOnDrawerStateChangedListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/navigation/DrawerView_OnDrawerStateChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument constructor once this peer owns the handle, so
				// callbacks during construction can find it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate holding every subscribed handler. EventHelper adds and removes
			/// entries, and null means none remain.
			/// </summary>
			public global::System.EventHandler<global::DevExpress.Android.Navigation.DrawerView.DrawerStateChangedEventArgs>? Handler;
			public void OnDrawerStateChanged (bool p0)
			{
				// Reading Handler into a local first means a handler removed on another thread
				// between the check and the call cannot turn the call into a null dereference.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Android.Navigation.DrawerView.DrawerStateChangedEventArgs (p0));
			}

			/// <summary>
			/// Emptiness test handed to EventHelper. True makes it unregister this implementor from
			/// Java and drop the weak reference.
			/// </summary>
			internal static bool __IsEmpty (IOnDrawerStateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}


		/// <summary>
		/// Java listener interface. The third Register argument names the invoker type used to wrap
		/// a Java object that implements it without a managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/navigation/DrawerView$OnDrawerStateChangedListener", "", "DevExpress.Android.Navigation.DrawerView/IOnDrawerStateChangedListenerInvoker")]
		public interface IOnDrawerStateChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation']/class[@name='DrawerView.OnDrawerStateChangedListener']/method[@name='OnDrawerStateChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("OnDrawerStateChanged", "(Z)V", "GetOnDrawerStateChanged_ZHandler:DevExpress.Android.Navigation.DrawerView/IOnDrawerStateChangedListenerInvoker, DevExpress.Android.Navigation")]
			void OnDrawerStateChanged (bool p0);

		}
	}
}
