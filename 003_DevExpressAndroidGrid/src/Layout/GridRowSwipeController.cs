/*
 * Exposes a Java swipe controller for grid rows to managed code through JNI. Each managed member
 * forwards to the Java method with the same signature through the shared _members peer table. Each
 * static n_ callback lets Java reach a managed override of that method, and the Get...Handler
 * methods create and cache those callbacks on first use. The Layout event sits on top of the
 * setOnLayoutListener setter: adding a handler installs an IOnLayoutListenerImplementor whose
 * LayoutViews raises the event, and removing the last handler clears the listener.
 * IOnLayoutListenerInvoker covers the reverse case, letting managed code call LayoutViews on a
 * listener implemented in Java.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Layout {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/layout/GridRowSwipeController", DoNotGenerateAcw=true)]
	public class GridRowSwipeController : global::Java.Lang.Object, global::DevExpress.Android.Grid.Views.SwipeActionButton.IOnTapListener {
		/// <summary>
		/// One peer table per type, keyed by the JNI class name, resolves and caches the Java class
		/// and the method IDs used by every forwarding member below; the managed type is stored as
		/// well.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/layout/GridRowSwipeController", typeof (GridRowSwipeController));

		/// <summary>
		/// Hides the inherited member of the same name and returns the JNI handle of the bound Java
		/// class, not of any particular instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes only hide the member from the debugger and from code completion; the
		/// runtime still reads it to find the peer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares this class and the ThresholdType against the runtime type of an
		/// instance to decide whether a call may go virtual or must go nonvirtual.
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
		/// Used when the runtime wraps an existing Java instance in a managed object; transfer says
		/// whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected GridRowSwipeController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/constructor[@name='GridRowSwipeController' and count(parameter)=4 and parameter[1][@type='com.devexpress.dxgrid.views.GridRowViewBase'] and parameter[2][@type='com.devexpress.dxgrid.utils.providers.ViewPortWidthProvider'] and parameter[3][@type='com.devexpress.dxgrid.utils.providers.SwipeProvider'] and parameter[4][@type='com.devexpress.dxgrid.utils.SwipeActionsContainerCache']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/dxgrid/views/GridRowViewBase;Lcom/devexpress/dxgrid/utils/providers/ViewPortWidthProvider;Lcom/devexpress/dxgrid/utils/providers/SwipeProvider;Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;)V", "")]
		public unsafe GridRowSwipeController (global::DevExpress.Android.Grid.Views.GridRowViewBase rowView, global::DevExpress.Android.Grid.Utils.Providers.IViewPortWidthProvider viewPortWidthProvider, global::DevExpress.Android.Grid.Utils.Providers.ISwipeProvider swipeProvider, global::DevExpress.Android.Grid.Utils.SwipeActionsContainerCache swipeCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this instance, for example
			// when Java created the object first, so building a second Java object would orphan
			// the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, one per Java constructor parameter, in the order given by the JNI
				// signature string.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null managed argument becomes a zero handle, which Java receives as null; the
				// cast to Java.Lang.Object is how an interface-typed peer exposes its handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((rowView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rowView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((viewPortWidthProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPortWidthProvider).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((swipeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeProvider).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((swipeCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeCache).Handle);
				// Passing GetType() lets a managed subclass get a Java instance of its own
				// registered type rather than of the base Java class, so its overrides can be
				// called back.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/views/GridRowViewBase;Lcom/devexpress/dxgrid/utils/providers/ViewPortWidthProvider;Lcom/devexpress/dxgrid/utils/providers/SwipeProvider;Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;)V", GetType (), __args);
				// Must happen before FinishCreateInstance so the constructor runs against a handle
				// this object already owns; the local reference is turned into one this wrapper
				// keeps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance allocated by StartCreateInstance,
				// using the same signature and arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/views/GridRowViewBase;Lcom/devexpress/dxgrid/utils/providers/ViewPortWidthProvider;Lcom/devexpress/dxgrid/utils/providers/SwipeProvider;Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;)V", this, __args);
			} finally {
				// Keeps each argument's managed peer reachable until the JNI call has returned,
				// because only its raw handle was copied into __args; the same applies to
				// swipeProvider and swipeCache below.
				global::System.GC.KeepAlive (rowView);
				global::System.GC.KeepAlive (viewPortWidthProvider);
				global::System.GC.KeepAlive (swipeProvider);
				global::System.GC.KeepAlive (swipeCache);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Each cb_ field caches one callback delegate; the 0169 warning is silenced because the
		/// field is reached only through its Get...Handler method.
		/// </summary>
		static Delegate? cb_isAdditionalView;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Found by name through the connector string in the Register attribute on
		/// IsAdditionalView, not by any direct call, which is why no warning is raised here.
		/// </summary>
		static Delegate GetIsAdditionalViewHandler ()
		{
			// Creating the delegate once and keeping it in a static field stops the garbage
			// collector from reclaiming it while native code still holds its function pointer;
			// CreateDelegate also wraps it so managed exceptions are handled at the JNI boundary.
			if (cb_isAdditionalView == null)
				cb_isAdditionalView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAdditionalView);
			return cb_isAdditionalView;
		}

		/// <summary>
		/// Entry point for Java when it calls isAdditionalView on an object whose managed type
		/// overrides IsAdditionalView.
		/// </summary>
		static bool n_IsAdditionalView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI reference for this call belongs to the caller; the
			// lookup returns the managed peer already bound to that Java object.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override is what answers Java.
			bool __ret = __this.IsAdditionalView;
			return __ret;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsAdditionalView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='isAdditionalView' and count(parameter)=0]"
			[Register ("isAdditionalView", "()Z", "GetIsAdditionalViewHandler")]
			get {
				// The try/finally has no cleanup here because there are no reference arguments to
				// keep alive.
				try {
					// Through the peer table this is a virtual JNI call when the instance is
					// exactly this type; for a managed subclass it calls the Java implementation
					// nonvirtually, so base.IsAdditionalView from an override does not loop back
					// into the override.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAdditionalView.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_getSwipeOffset;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetSwipeOffsetHandler ()
		{
			if (cb_getSwipeOffset == null)
				cb_getSwipeOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSwipeOffset);
			return cb_getSwipeOffset;
		}

		/// <summary>
		/// Java-to-managed path for getSwipeOffset, mirroring n_IsAdditionalView but returning an
		/// int.
		/// </summary>
		static int n_GetSwipeOffset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SwipeOffset;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as a read-only property because it wraps a single Java getter; the value is
		/// whatever the Java method returns, with no managed caching.
		/// </summary>
		public virtual unsafe int SwipeOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='getSwipeOffset' and count(parameter)=0]"
			[Register ("getSwipeOffset", "()I", "GetGetSwipeOffsetHandler")]
			get {
				try {
					// The "name.signature" key picks the Java method, and the peer table caches
					// its ID after the first lookup.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSwipeOffset.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		static Delegate? cb_closeSwipeContainer;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetCloseSwipeContainerHandler ()
		{
			if (cb_closeSwipeContainer == null)
				cb_closeSwipeContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CloseSwipeContainer);
			return cb_closeSwipeContainer;
		}

		/// <summary>
		/// Java-to-managed path for closeSwipeContainer; the bool result goes back to Java
		/// unchanged.
		/// </summary>
		static bool n_CloseSwipeContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CloseSwipeContainer ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='closeSwipeContainer' and count(parameter)=0]"
		[Register ("closeSwipeContainer", "()Z", "GetCloseSwipeContainerHandler")]
		public virtual unsafe bool CloseSwipeContainer ()
		{
			// Returns the Java method's boolean result directly; the meaning of true and false is
			// decided on the Java side.
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("closeSwipeContainer.()Z", this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_onActionDown;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnActionDownHandler ()
		{
			if (cb_onActionDown == null)
				cb_onActionDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActionDown);
			return cb_onActionDown;
		}

		/// <summary>
		/// Java-to-managed path for onActionDown; nothing is returned and no arguments are
		/// converted.
		/// </summary>
		static void n_OnActionDown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActionDown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='onActionDown' and count(parameter)=0]"
		[Register ("onActionDown", "()V", "GetOnActionDownHandler")]
		public virtual unsafe void OnActionDown ()
		{
			// A parameterless void call, so null is passed in place of an argument array.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActionDown.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_onActionUp;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnActionUpHandler ()
		{
			if (cb_onActionUp == null)
				cb_onActionUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActionUp);
			return cb_onActionUp;
		}

		/// <summary>
		/// Java-to-managed path for onActionUp, the counterpart of n_OnActionDown.
		/// </summary>
		static void n_OnActionUp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActionUp ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='onActionUp' and count(parameter)=0]"
		[Register ("onActionUp", "()V", "GetOnActionUpHandler")]
		public virtual unsafe void OnActionUp ()
		{
			// Same forwarding pattern as OnActionDown; any ordering between the two calls is
			// enforced on the Java side, not here.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActionUp.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_onHorizontalOverScroll_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnHorizontalOverScroll_IHandler ()
		{
			if (cb_onHorizontalOverScroll_I == null)
				cb_onHorizontalOverScroll_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnHorizontalOverScroll_I);
			return cb_onHorizontalOverScroll_I;
		}

		/// <summary>
		/// The int offset crosses JNI by value, so no conversion or lifetime handling is needed
		/// before calling the managed method.
		/// </summary>
		static void n_OnHorizontalOverScroll_I (IntPtr jnienv, IntPtr native__this, int offset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnHorizontalOverScroll (offset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='onHorizontalOverScroll' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onHorizontalOverScroll", "(I)V", "GetOnHorizontalOverScroll_IHandler")]
		public virtual unsafe void OnHorizontalOverScroll (int offset)
		{
			try {
				// One slot for the single int argument; stackalloc keeps it on the stack for the
				// duration of the call only.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (offset);
				// Dispatches to onHorizontalOverScroll(int) with the offset unchanged, including
				// zero or negative values.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHorizontalOverScroll.(I)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_Handler ()
		{
			if (cb_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_ == null)
				cb_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_);
			return cb_onSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_;
		}

		/// <summary>
		/// Java-to-managed path for onSwipeButtonTap; the button arrives as a raw JNI handle and is
		/// converted before the managed method is called.
		/// </summary>
		static void n_OnSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_ (IntPtr jnienv, IntPtr native__this, IntPtr native_button)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses the overload without jnienv; a zero handle yields null, so an override may
			// receive a null button.
			var button = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.SwipeActionButton> (native_button, JniHandleOwnership.DoNotTransfer);
			__this.OnSwipeButtonTap (button);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='onSwipeButtonTap' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.views.SwipeActionButton']]"
		[Register ("onSwipeButtonTap", "(Lcom/devexpress/dxgrid/views/SwipeActionButton;)V", "GetOnSwipeButtonTap_Lcom_devexpress_dxgrid_views_SwipeActionButton_Handler")]
		public virtual unsafe void OnSwipeButtonTap (global::DevExpress.Android.Grid.Views.SwipeActionButton button)
		{
			// Also used when this object is passed as a SwipeActionButton.IOnTapListener, since
			// the class declares that interface.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null button is sent to Java as null rather than rejected in managed code.
				__args [0] = new global::Java.Interop.JniArgumentValue ((button == null) ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSwipeButtonTap.(Lcom/devexpress/dxgrid/views/SwipeActionButton;)V", this, __args);
			} finally {
				// Keeps the button's managed peer alive until Java has returned, since only its
				// handle was passed.
				global::System.GC.KeepAlive (button);
			}
		}

#pragma warning disable 0169
		static Delegate? cb_relayout;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetRelayoutHandler ()
		{
			if (cb_relayout == null)
				cb_relayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Relayout);
			return cb_relayout;
		}

		/// <summary>
		/// Java-to-managed path for relayout.
		/// </summary>
		static void n_Relayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Relayout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='relayout' and count(parameter)=0]"
		[Register ("relayout", "()V", "GetRelayoutHandler")]
		public virtual unsafe void Relayout ()
		{
			// Forwards directly to Java's relayout; all layout work happens there.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("relayout.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_resetSwipe;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetResetSwipeHandler ()
		{
			if (cb_resetSwipe == null)
				cb_resetSwipe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSwipe);
			return cb_resetSwipe;
		}

		/// <summary>
		/// Java-to-managed path for resetSwipe.
		/// </summary>
		static void n_ResetSwipe (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetSwipe ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='resetSwipe' and count(parameter)=0]"
		[Register ("resetSwipe", "()V", "GetResetSwipeHandler")]
		public virtual unsafe void ResetSwipe ()
		{
			// Forwards directly to Java's resetSwipe; no managed swipe state exists to reset.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetSwipe.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate? cb_setOnLayoutListener_Lcom_devexpress_dxgrid_layout_GridRowSwipeController_OnLayoutListener_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOnLayoutListener_Lcom_devexpress_dxgrid_layout_GridRowSwipeController_OnLayoutListener_Handler ()
		{
			if (cb_setOnLayoutListener_Lcom_devexpress_dxgrid_layout_GridRowSwipeController_OnLayoutListener_ == null)
				cb_setOnLayoutListener_Lcom_devexpress_dxgrid_layout_GridRowSwipeController_OnLayoutListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLayoutListener_Lcom_devexpress_dxgrid_layout_GridRowSwipeController_OnLayoutListener_);
			return cb_setOnLayoutListener_Lcom_devexpress_dxgrid_layout_GridRowSwipeController_OnLayoutListener_;
		}

		/// <summary>
		/// Converts the listener handle with the interface type, so a Java-side listener is wrapped
		/// in IOnLayoutListenerInvoker when no managed peer exists yet.
		/// </summary>
		static void n_SetOnLayoutListener_Lcom_devexpress_dxgrid_layout_GridRowSwipeController_OnLayoutListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var layoutListener = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener> (native_layoutListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLayoutListener (layoutListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='setOnLayoutListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.layout.GridRowSwipeController.OnLayoutListener']]"
		[Register ("setOnLayoutListener", "(Lcom/devexpress/dxgrid/layout/GridRowSwipeController$OnLayoutListener;)V", "GetSetOnLayoutListener_Lcom_devexpress_dxgrid_layout_GridRowSwipeController_OnLayoutListener_Handler")]
		public virtual unsafe void SetOnLayoutListener (global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener? layoutListener)
		{
			// Direct calls go through the same Java setter that the Layout event uses.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null is a valid argument and is how the Layout event clears the listener once
				// its last handler is removed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((layoutListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnLayoutListener.(Lcom/devexpress/dxgrid/layout/GridRowSwipeController$OnLayoutListener;)V", this, __args);
			} finally {
				// Keeps the listener's managed peer alive until the JNI call has returned.
				global::System.GC.KeepAlive (layoutListener);
			}
		}

		/// <summary>
		/// Points to the implementor installed by the Layout event; being weak, this field alone
		/// does not keep the implementor alive, and a collected target makes the next add create a
		/// new one.
		/// </summary>
		WeakReference? weak_implementor_SetOnLayoutListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/method[@name='setOnLayoutListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.layout.GridRowSwipeController.OnLayoutListener']]"
		public event EventHandler Layout {
			// Reuses the implementor behind the weak reference when it is still alive; otherwise
			// creates one, passes it to SetOnLayoutListener, and then appends the handler to its
			// multicast delegate.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener, global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListenerImplementor> (ref weak_implementor_SetOnLayoutListener,
						__CreateIOnLayoutListenerImplementor,
						SetOnLayoutListener,
						__h => __h.Handler += value);
			}
			// Removes the handler from the current implementor; when __IsEmpty reports no handlers
			// left, the Java listener is set to null so Java stops calling into an empty
			// implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener, global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListenerImplementor> (ref weak_implementor_SetOnLayoutListener,
						global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListenerImplementor.__IsEmpty,
						__v => SetOnLayoutListener (null),
						(global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListenerImplementor __h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; the controller itself becomes the sender of each raised
		/// event.
		/// </summary>
		global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListenerImplementor __CreateIOnLayoutListenerImplementor () => new IOnLayoutListenerImplementor (this);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/interface[@name='OnLayoutListener']"
		[Register ("com/devexpress/dxgrid/layout/GridRowSwipeController$OnLayoutListener", "", "DevExpress.Android.Grid.Layout.GridRowSwipeController/IOnLayoutListenerInvoker")]
		public interface IOnLayoutListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath interface method reference: path="/api/package[@name='com.devexpress.dxgrid.layout']/class[@name='GridRowSwipeController']/interface[@name='OnLayoutListener']/method[@name='layoutViews' and count(parameter)=0]"
			[Register ("layoutViews", "()V", "GetLayoutViewsHandler:DevExpress.Android.Grid.Layout.GridRowSwipeController/IOnLayoutListenerInvoker, DevExpress.Android.Grid")]
			void LayoutViews ();
		}

		/// <summary>
		/// Wraps a Java object that implements OnLayoutListener but has no managed peer, so managed
		/// code can call LayoutViews on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/dxgrid/layout/GridRowSwipeController$OnLayoutListener", DoNotGenerateAcw=true)]
		internal class IOnLayoutListenerInvoker : global::Java.Lang.Object, GridRowSwipeController.IOnLayoutListener {
			/// <summary>
			/// Its own peer table, keyed by the listener interface name rather than the controller
			/// class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/layout/GridRowSwipeController$OnLayoutListener", typeof (IOnLayoutListenerInvoker));

			/// <summary>
			/// Handle of the interface's Java class, used by Validate to check incoming instances.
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
				// Returns the per-instance class_ref, so the threshold is the object's concrete
				// Java class rather than the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object; set in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle, or a new wrapper; transfer decides
			/// who owns the reference.
			/// </summary>
			public static GridRowSwipeController.IOnLayoutListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<GridRowSwipeController.IOnLayoutListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle, so a wrong object fails with
			/// InvalidCastException and names its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.layout.GridRowSwipeController.OnLayoutListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference this wrapper created; zeroing it afterwards
			/// makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated first, then the object's class is captured for later
			/// method-ID lookups.
			/// </summary>
			public IOnLayoutListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which would not stay valid after this
				// call returns.
				IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so it stays valid for the wrapper's lifetime.
				this.class_ref = JNIEnv.NewGlobalRef (class_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (class_ref);
			}

			/// <summary>
			/// Cached callback for Java calls to layoutViews on an object whose managed type
			/// implements IOnLayoutListener.
			/// </summary>
			static Delegate? cb_layoutViews;

			static Delegate GetLayoutViewsHandler ()
			{
				if (cb_layoutViews == null)
					cb_layoutViews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LayoutViews);
				return cb_layoutViews;
			}

			/// <summary>
			/// Looks up the managed implementation behind the Java object and calls its
			/// LayoutViews, which for IOnLayoutListenerImplementor raises the Layout event.
			/// </summary>
			static void n_LayoutViews (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.LayoutViews ();
			}

			/// <summary>
			/// Method ID cached per wrapper because it is resolved against this object's own class.
			/// </summary>
			IntPtr id_layoutViews;

			public unsafe void LayoutViews ()
			{
				// Resolved on first call only; a zero value means it has not been looked up yet.
				if (id_layoutViews == IntPtr.Zero)
					id_layoutViews = JNIEnv.GetMethodID (class_ref, "layoutViews", "()V");
				// A plain virtual JNI call, so the wrapped Java object's own implementation of
				// layoutViews runs.
				JNIEnv.CallVoidMethod (Handle, id_layoutViews);
			}
		}

		/// <summary>
		/// Registered under its own Java name so Java can hold it as an OnLayoutListener and call
		/// back into managed code.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/devexpress/dxgrid/layout/GridRowSwipeController_OnLayoutListenerImplementor")]
		internal sealed class IOnLayoutListenerImplementor : global::Java.Lang.Object, global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener {
			/// <summary>
			/// The object passed as sender to every handler, set to the controller by
			/// __CreateIOnLayoutListenerImplementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the matching Java instance with its no-argument constructor and takes
			/// ownership of the returned local reference.
			/// </summary>
			public IOnLayoutListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/dxgrid/layout/GridRowSwipeController_OnLayoutListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor after the managed base constructor has attached the
				// handle.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate that the Layout event's add and remove accessors combine into and
			/// remove from; null means no subscribers.
			/// </summary>
			public EventHandler? Handler;
#pragma warning restore 0649

			/// <summary>
			/// Called when Java invokes layoutViews on this listener.
			/// </summary>
			public void LayoutViews ()
			{
				// Copying to a local first means a handler removed between the null check and the
				// call cannot cause a null invocation.
				var __h = Handler;
				// Each call raises the event with fresh, empty EventArgs; with no handlers nothing
				// happens.
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Used by the Layout event's remove accessor to decide when to detach this listener
			/// from Java.
			/// </summary>
			internal static bool __IsEmpty (IOnLayoutListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
