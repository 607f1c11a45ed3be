/*
 * Exposes an existing Java view-group class to .NET by mapping each constructor, property and
 * method onto the Java counterpart through JNI. Outgoing calls pack their arguments into
 * stack-allocated JniArgumentValue slots, invoke the Java member by its "name.signature" key
 * through the shared _members table, and wrap any returned Java object in a managed peer. Incoming
 * calls run the other way: each Register attribute names a handler getter that lazily builds a
 * cached delegate around a static n_ callback, and that callback resolves the managed peer and
 * calls the virtual managed member, so a managed subclass can override Java behaviour. Every
 * member depends on the single static _members instance, which ties this type to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer {
		/// <summary>
		/// DoNotGenerateAcw=true stops the build from emitting a Java callable wrapper for this
		/// type itself, because the named Java class already exists and this type binds onto it;
		/// managed subclasses still get their own wrappers.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/devexpress/navigation/navigationdrawer/DXDrawer", DoNotGenerateAcw=true)]
	public class DXDrawer : global::Android.Views.ViewGroup {
		/// <summary>
		/// Per-type lookup table for the bound Java class; every constructor, property and method
		/// below resolves its JNI method IDs through this one instance, and the typeof argument
		/// lets the runtime compare a caller's runtime type with this binding type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/DXDrawer", typeof (DXDrawer));

		/// <summary>
		/// Raw JNI class handle of the bound Java class, taken from the shared peer table; the
		/// modifier new hides the class_ref inherited from the base view type so code inside the
		/// assembly reaches this class, not the parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the peer table for this exact type; without this
		/// override the runtime would dispatch through the parent view group's table and miss the
		/// members declared here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime compares against when it has to decide whether a call on
		/// this object should dispatch virtually or go straight to this class's implementation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; when the object's runtime type differs from this
		/// value (a managed subclass), Java.Interop can call the base Java method non-virtually, so
		/// an override that calls base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: the runtime calls it to wrap a Java instance that already
		/// exists, for example one inflated from layout XML or passed back from Java; the transfer
		/// flag states whether the wrapper takes ownership of that reference.
		/// </summary>
		protected DXDrawer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java constructor that takes only a Context; the descriptor string in the
		/// attribute has to match __id below character for character.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DXDrawer (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor that selects which Java constructor overload runs; one object
			// reference argument and a void return.
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle means Java started the construction and the runtime is now
			// building the managed peer for it, so creating a second Java object here would leave
			// the two halves mismatched.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java parameter, allocated on the stack so the call creates no heap
				// garbage; the slot count has to match the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a JNI null reference instead of throwing, so any
				// null check happens in the Java constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() instead of typeof(DXDrawer) makes a managed subclass allocate its own
				// Java wrapper class, so Java-side virtual calls come back into the subclass
				// overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor,
				// because that constructor may call overridden virtual methods that need to find
				// this managed peer; TransferLocalRef makes the wrapper own the new reference and
				// release the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI call has returned, because
				// only its raw handle went into the argument slot and collecting the wrapper early
				// could free the Java reference mid-call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Binds the two-argument Java constructor used when a view is inflated from XML with an
		/// attribute set; it follows the same start, attach, finish sequence as the Context-only
		/// overload.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DXDrawer (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Like the context, a null attribute set becomes a JNI null in slot 1; the slot
				// order matches the descriptor's parameter order.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both reference arguments stay alive until the call returns; this overload has no
				// primitive arguments.
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Adds a style attribute id to the XML constructor and maps to the descriptor ending in I,
		/// a Java int.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DXDrawer (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// An int is copied by value into the slot, so unlike the two object arguments it
				// needs no KeepAlive below.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The four-argument overload adds a default style resource id, so the descriptor ends in
		/// II: slot 2 holds defStyleAttr and slot 3 holds defStyleRes, in that order.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe DXDrawer (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// Swapping this slot with slot 2 would still compile and run, but the Java
				// constructor would read the two ids the other way round.
				__args [3] = new JniArgumentValue (defStyleRes);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Only the two object wrappers need to stay reachable; the two ints were copied
				// into the slots.
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached callback delegate for the Java getter, null until first requested; caching stops
		/// a new delegate being created each time the method is registered.
		/// </summary>
		static Delegate? cb_getDrawerContentHeight;
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it when a managed subclass
		/// is registered with Java, so overrides of DrawerContentHeight can be reached from Java
		/// code.
		/// </summary>
		static Delegate GetGetDrawerContentHeightHandler ()
		{
			if (cb_getDrawerContentHeight == null)
				cb_getDrawerContentHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDrawerContentHeight));
			return cb_getDrawerContentHeight;
		}

		/// <summary>
		/// Entry point for Java calls into a managed override of the getter; it resolves the
		/// managed peer and returns whatever the virtual property yields.
		/// </summary>
		static IntPtr n_GetDrawerContentHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming this reference belongs to the JNI caller; the
			// null-forgiving operator relies on Java always passing a live instance here.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference for Java to consume, so the managed wrapper keeps
			// its own reference.
			return JNIEnv.ToLocalJniHandle (__this.DrawerContentHeight);
		}

		static Delegate? cb_setDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			// The _PPL_V shape adds one object reference parameter and returns void, matching the
			// setter's single TabSize argument.
			if (cb_setDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_));
			return cb_setDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		static void n_SetDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_size arrives as a null size, which is passed straight to the setter
			// with no check.
			var size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer);
			__this.DrawerContentHeight = size;
		}

		/// <summary>
		/// Read and write both go to the Java getter and setter; no value is cached on the managed
		/// side, so every read crosses JNI and returns a wrapper for the Java object currently
		/// held.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerContentHeight {
			[Register ("getDrawerContentHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerContentHeightHandler")]
			get {
				try {
					// The lookup key is the Java method name and its JNI descriptor joined by a
					// dot; the peer table resolves the method ID from this string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawerContentHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;", this, null);
					// TransferLocalRef lets the returned wrapper take over the local reference
					// from the call; a null Java result gives a null property value.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDrawerContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a JNI null to the Java setter, which is why the
					// property type is nullable.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDrawerContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V", this, __args);
				} finally {
					// The value wrapper stays alive until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same lazy handler pattern as the content height, but for the footer area getter; each
		/// property keeps its own delegate field so the callbacks stay independent.
		/// </summary>
		static Delegate? cb_getDrawerFooterContentHeight;
		static Delegate GetGetDrawerFooterContentHeightHandler ()
		{
			if (cb_getDrawerFooterContentHeight == null)
				cb_getDrawerFooterContentHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDrawerFooterContentHeight));
			return cb_getDrawerFooterContentHeight;
		}

		static IntPtr n_GetDrawerFooterContentHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like the content getter, this hands Java a new local reference to the footer size
			// produced by the possibly overridden managed property.
			return JNIEnv.ToLocalJniHandle (__this.DrawerFooterContentHeight);
		}

		static Delegate? cb_setDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_));
			return cb_setDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// Java-to-managed entry for the footer setter; it wraps the incoming size without taking
		/// ownership and assigns it through the virtual property.
		/// </summary>
		static void n_SetDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer);
			__this.DrawerFooterContentHeight = size;
		}

		/// <summary>
		/// Footer counterpart of DrawerContentHeight: same TabSize type, same get and set path
		/// through JNI, with its own Java accessor pair.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerFooterContentHeight {
			[Register ("getDrawerFooterContentHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerFooterContentHeightHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawerFooterContentHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDrawerFooterContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerFooterContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDrawerFooterContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Header area counterpart of the two handler pairs above; only the Java method names
		/// differ.
		/// </summary>
		static Delegate? cb_getDrawerHeaderContentHeight;
		static Delegate GetGetDrawerHeaderContentHeightHandler ()
		{
			if (cb_getDrawerHeaderContentHeight == null)
				cb_getDrawerHeaderContentHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDrawerHeaderContentHeight));
			return cb_getDrawerHeaderContentHeight;
		}

		static IntPtr n_GetDrawerHeaderContentHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DrawerHeaderContentHeight);
		}

		static Delegate? cb_setDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_));
			return cb_setDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// Java-to-managed entry for the header setter; the size wrapper does not own the JNI
		/// reference passed in.
		/// </summary>
		static void n_SetDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer);
			__this.DrawerHeaderContentHeight = size;
		}

		/// <summary>
		/// Header counterpart of the content and footer properties; each value is read from and
		/// written to the Java object, not stored here.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerHeaderContentHeight {
			[Register ("getDrawerHeaderContentHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerHeaderContentHeightHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawerHeaderContentHeight.()Lcom/devexpress/navigation/tabs/models/TabSize;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDrawerHeaderContentHeight", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerHeaderContentHeight_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDrawerHeaderContentHeight.(Lcom/devexpress/navigation/tabs/models/TabSize;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Handler for the overall drawer size getter, built the same way as the three height
		/// properties.
		/// </summary>
		static Delegate? cb_getDrawerSize;
		static Delegate GetGetDrawerSizeHandler ()
		{
			if (cb_getDrawerSize == null)
				cb_getDrawerSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDrawerSize));
			return cb_getDrawerSize;
		}

		static IntPtr n_GetDrawerSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DrawerSize);
		}

		static Delegate? cb_setDrawerSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
		static Delegate GetSetDrawerSize_Lcom_devexpress_navigation_tabs_models_TabSize_Handler ()
		{
			if (cb_setDrawerSize_Lcom_devexpress_navigation_tabs_models_TabSize_ == null)
				cb_setDrawerSize_Lcom_devexpress_navigation_tabs_models_TabSize_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDrawerSize_Lcom_devexpress_navigation_tabs_models_TabSize_));
			return cb_setDrawerSize_Lcom_devexpress_navigation_tabs_models_TabSize_;
		}

		/// <summary>
		/// Forwards a Java call to setDrawerSize into the managed property, so a subclass override
		/// of the setter sees calls that start in Java.
		/// </summary>
		static void n_SetDrawerSize_Lcom_devexpress_navigation_tabs_models_TabSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var size = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (native_size, JniHandleOwnership.DoNotTransfer);
			__this.DrawerSize = size;
		}

		/// <summary>
		/// Overall drawer size, typed as TabSize like the three height properties and reached
		/// through the Java getDrawerSize and setDrawerSize pair.
		/// </summary>
		public virtual unsafe global::DevExpress.Android.Navigation.Tabs.Models.TabSize? DrawerSize {
			[Register ("getDrawerSize", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetDrawerSizeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawerSize.()Lcom/devexpress/navigation/tabs/models/TabSize;", this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Tabs.Models.TabSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDrawerSize", "(Lcom/devexpress/navigation/tabs/models/TabSize;)V", "GetSetDrawerSize_Lcom_devexpress_navigation_tabs_models_TabSize_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDrawerSize.(Lcom/devexpress/navigation/tabs/models/TabSize;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only pair: there is no setter handler, because only the Java getter is bound.
		/// </summary>
		static Delegate? cb_getRealHeight;
		static Delegate GetGetRealHeightHandler ()
		{
			if (cb_getRealHeight == null)
				cb_getRealHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRealHeight));
			return cb_getRealHeight;
		}

		static int n_GetRealHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A primitive result goes back to Java as-is, with no ToLocalJniHandle step.
			return __this.RealHeight;
		}

		/// <summary>
		/// Read-only value fetched through the Java getRealHeight call on each access, so it
		/// reflects the Java object's state at that moment.
		/// </summary>
		public virtual unsafe int RealHeight {
			[Register ("getRealHeight", "()I", "GetGetRealHeightHandler")]
			get {
				try {
					// InvokeVirtualInt32Method returns the int by value, so there is no wrapper to
					// build and no reference to release.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getRealHeight.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getRealWidth;
		static Delegate GetGetRealWidthHandler ()
		{
			if (cb_getRealWidth == null)
				cb_getRealWidth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetRealWidth));
			return cb_getRealWidth;
		}

		static int n_GetRealWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RealWidth;
		}

		/// <summary>
		/// Width counterpart of RealHeight, also read-only and fetched from Java on each read.
		/// </summary>
		public virtual unsafe int RealWidth {
			[Register ("getRealWidth", "()I", "GetGetRealWidthHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getRealWidth.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for the one bound method that takes a float; the F in the suffix matches
		/// the F in its descriptor.
		/// </summary>
		static Delegate? cb_getChildScrollableView_F;
		static Delegate GetGetChildScrollableView_FHandler ()
		{
			if (cb_getChildScrollableView_F == null)
				cb_getChildScrollableView_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_L (n_GetChildScrollableView_F));
			return cb_getChildScrollableView_F;
		}

		/// <summary>
		/// Receives the float y straight from JNI as a primitive and returns a local reference to
		/// whatever view the managed override yields, or a zero handle for null.
		/// </summary>
		static IntPtr n_GetChildScrollableView_F (IntPtr jnienv, IntPtr native__this, float y)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetChildScrollableView (y));
		}

		/// <summary>
		/// Passes y to the Java method and wraps the View it returns; a null Java result gives
		/// null, so callers must handle the case where no view is found.
		/// </summary>
		[Register ("getChildScrollableView", "(F)Landroid/view/View;", "GetGetChildScrollableView_FHandler")]
		public virtual unsafe global::Android.Views.View? GetChildScrollableView (float y)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float goes into the slot by value, so this method needs no KeepAlive.
				__args [0] = new JniArgumentValue (y);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getChildScrollableView.(F)Landroid/view/View;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler for the layout callback; the _PPZIIII_V shape carries one boolean and four ints
		/// with no return value.
		/// </summary>
		static Delegate? cb_onLayout_ZIIII;
		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZIIII_V (n_OnLayout_ZIIII));
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Lets Java's layout pass reach a managed subclass that overrides OnLayout; the five
		/// values are forwarded in the order they arrived.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, l, t, r, b);
		}

		/// <summary>
		/// Overrides the base view group's layout hook and sends it on to this Java class's
		/// onLayout, so layout runs the bound class's own logic instead of the empty managed base.
		/// </summary>
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Slot order follows the descriptor (ZIIII): slot 0 is the changed flag, then
				// left, top, right and bottom in slots 1 to 4; for bounds 0,0,1080,1920 the slots
				// hold false or true, 0, 0, 1080, 1920.
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayout.(ZIIII)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler for the three-view refill method; _PPLLL_V means three object references and a
		/// void return.
		/// </summary>
		static Delegate? cb_refill_Landroid_view_View_Landroid_view_View_Landroid_view_View_;
		static Delegate GetRefill_Landroid_view_View_Landroid_view_View_Landroid_view_View_Handler ()
		{
			if (cb_refill_Landroid_view_View_Landroid_view_View_Landroid_view_View_ == null)
				cb_refill_Landroid_view_View_Landroid_view_View_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_Refill_Landroid_view_View_Landroid_view_View_Landroid_view_View_));
			return cb_refill_Landroid_view_View_Landroid_view_View_Landroid_view_View_;
		}

		/// <summary>
		/// Each incoming view reference is wrapped without taking ownership; any of the three may
		/// be zero and then arrives as null.
		/// </summary>
		static void n_Refill_Landroid_view_View_Landroid_view_View_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawerContent, IntPtr native_drawerHeaderContent, IntPtr native_drawerFooterContent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var drawerContent = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerContent, JniHandleOwnership.DoNotTransfer);
			var drawerHeaderContent = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerHeaderContent, JniHandleOwnership.DoNotTransfer);
			var drawerFooterContent = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_drawerFooterContent, JniHandleOwnership.DoNotTransfer);
			__this.Refill (drawerContent, drawerHeaderContent, drawerFooterContent);
		}

		/// <summary>
		/// Sends the content, header and footer views to the Java refill method in that fixed
		/// order; swapping two arguments of the same View type would still compile and run.
		/// </summary>
		[Register ("refill", "(Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", "GetRefill_Landroid_view_View_Landroid_view_View_Landroid_view_View_Handler")]
		public virtual unsafe void Refill (global::Android.Views.View? drawerContent, global::Android.Views.View? drawerHeaderContent, global::Android.Views.View? drawerFooterContent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Any of the three views may be null and is then passed as a JNI null; this method
				// makes no null check of its own.
				__args [0] = new JniArgumentValue ((drawerContent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawerContent).Handle);
				__args [1] = new JniArgumentValue ((drawerHeaderContent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawerHeaderContent).Handle);
				__args [2] = new JniArgumentValue ((drawerFooterContent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawerFooterContent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refill.(Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", this, __args);
			} finally {
				// All three view wrappers stay alive until the Java call returns, since only their
				// raw handles were copied into the slots.
				global::System.GC.KeepAlive (drawerContent);
				global::System.GC.KeepAlive (drawerHeaderContent);
				global::System.GC.KeepAlive (drawerFooterContent);
			}
		}

		/// <summary>
		/// Handler for the method with no arguments and no result; the _PP_V shape carries only the
		/// environment and this pointers.
		/// </summary>
		static Delegate? cb_refreshChildScrollableView;
		static Delegate GetRefreshChildScrollableViewHandler ()
		{
			if (cb_refreshChildScrollableView == null)
				cb_refreshChildScrollableView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RefreshChildScrollableView));
			return cb_refreshChildScrollableView;
		}

		static void n_RefreshChildScrollableView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshChildScrollableView ();
		}

		/// <summary>
		/// Tells the Java object to run its refreshChildScrollableView; no arguments cross JNI and
		/// nothing comes back.
		/// </summary>
		[Register ("refreshChildScrollableView", "()V", "GetRefreshChildScrollableViewHandler")]
		public virtual unsafe void RefreshChildScrollableView ()
		{
			try {
				// A null argument pointer is enough because the descriptor declares no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("refreshChildScrollableView.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler for the position setter, which is bound as a plain method instead of a property
		/// because no Java getter is bound with it.
		/// </summary>
		static Delegate? cb_setPosition_Lcom_devexpress_navigation_common_Position_;
		static Delegate GetSetPosition_Lcom_devexpress_navigation_common_Position_Handler ()
		{
			if (cb_setPosition_Lcom_devexpress_navigation_common_Position_ == null)
				cb_setPosition_Lcom_devexpress_navigation_common_Position_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPosition_Lcom_devexpress_navigation_common_Position_));
			return cb_setPosition_Lcom_devexpress_navigation_common_Position_;
		}

		static void n_SetPosition_Lcom_devexpress_navigation_common_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var position = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Common.Position> (native_position, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped position, which may be null, to the virtual SetPosition so a
			// subclass override sees calls that start in Java.
			__this.SetPosition (position);
		}

		/// <summary>
		/// Passes a Position value to the Java setPosition method; null is forwarded as a JNI null.
		/// </summary>
		[Register ("setPosition", "(Lcom/devexpress/navigation/common/Position;)V", "GetSetPosition_Lcom_devexpress_navigation_common_Position_Handler")]
		public virtual unsafe void SetPosition (global::DevExpress.Android.Navigation.Common.Position? position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPosition.(Lcom/devexpress/navigation/common/Position;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (position);
			}
		}

		/// <summary>
		/// Callback cache for installing a size calculator object from the Java side.
		/// </summary>
		static Delegate? cb_setSizeCalculator_Lcom_devexpress_navigation_navigationdrawer_DrawerSizeCalculator_;
		static Delegate GetSetSizeCalculator_Lcom_devexpress_navigation_navigationdrawer_DrawerSizeCalculator_Handler ()
		{
			if (cb_setSizeCalculator_Lcom_devexpress_navigation_navigationdrawer_DrawerSizeCalculator_ == null)
				cb_setSizeCalculator_Lcom_devexpress_navigation_navigationdrawer_DrawerSizeCalculator_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSizeCalculator_Lcom_devexpress_navigation_navigationdrawer_DrawerSizeCalculator_));
			return cb_setSizeCalculator_Lcom_devexpress_navigation_navigationdrawer_DrawerSizeCalculator_;
		}

		static void n_SetSizeCalculator_Lcom_devexpress_navigation_navigationdrawer_DrawerSizeCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_calculator)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The calculator arrives as a borrowed reference; DoNotTransfer leaves its release to
			// the JNI caller.
			var calculator = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DrawerSizeCalculator> (native_calculator, JniHandleOwnership.DoNotTransfer);
			__this.SetSizeCalculator (calculator);
		}

		/// <summary>
		/// Installs a DrawerSizeCalculator on the Java object; only its handle crosses JNI, so the
		/// Java side keeps using the same Java instance this wrapper points to.
		/// </summary>
		[Register ("setSizeCalculator", "(Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;)V", "GetSetSizeCalculator_Lcom_devexpress_navigation_navigationdrawer_DrawerSizeCalculator_Handler")]
		public virtual unsafe void SetSizeCalculator (global::DevExpress.Android.Navigation.Navigationdrawer.DrawerSizeCalculator? calculator)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((calculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) calculator).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSizeCalculator.(Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (calculator);
			}
		}

		/// <summary>
		/// Handler for the two-int viewport method; _PPII_V means two Java ints and a void return.
		/// </summary>
		static Delegate? cb_setViewPort_II;
		static Delegate GetSetViewPort_IIHandler ()
		{
			if (cb_setViewPort_II == null)
				cb_setViewPort_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_SetViewPort_II));
			return cb_setViewPort_II;
		}

		static void n_SetViewPort_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.DXDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetViewPort (width, height);
		}

		/// <summary>
		/// Sends the viewport width and height to Java in that order; for SetViewPort(1080, 1920),
		/// slot 0 carries 1080 and slot 1 carries 1920, matching the (II)V descriptor.
		/// </summary>
		[Register ("setViewPort", "(II)V", "GetSetViewPort_IIHandler")]
		public virtual unsafe void SetViewPort (int width, int height)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both values are copied into the slots, so there is nothing to keep alive and the
				// finally block stays empty.
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewPort.(II)V", this, __args);
			} finally {
			}
		}

	}
}
