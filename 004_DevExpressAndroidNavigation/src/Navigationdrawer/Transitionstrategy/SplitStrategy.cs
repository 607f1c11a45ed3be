/*
 * Wraps a concrete Java drawer transition strategy so managed code can create it and call it
 * through JNI. The eight-argument constructor passes views, a drag helper, a size calculator, a
 * side-panel position, an open flag and a listener list to the Java constructor, then binds the
 * new Java object to this managed instance. Overridden getters such as ClosedRect, OpenedRect,
 * DraggableView and DrawerVisibleRegion call the matching Java methods. CreateParentContentRect
 * and CreateSidePanelRect take a viewport Rect and a side-panel width and return
 * BaseTransitionController objects. Each overridable member also has an n_ callback and a cached
 * delegate, so Java calls on a managed subclass reach its overrides.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SplitStrategy']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/transitionstrategy/SplitStrategy", DoNotGenerateAcw=true)]
	public class SplitStrategy : global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy {
		/// <summary>
		/// Keyed to this Java class, so calls made through it resolve members as declared on
		/// SplitStrategy. It is a separate table from the base strategy's own _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/transitionstrategy/SplitStrategy", typeof (SplitStrategy));

		/// <summary>
		/// Raw JNI handle of the Java class, the same one that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The inherited invoke and field helpers use this table, which keeps lookups on this Java
		/// class rather than on a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this class as the dispatch boundary: for a managed subclass, calls through
		/// _members go non-virtually to this class's Java methods, so a managed override calling
		/// base does not re-enter its own callback.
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
		/// Wraps an existing Java object without running any Java constructor; transfer decides who
		/// owns the reference.
		/// </summary>
		protected SplitStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SplitStrategy']/constructor[@name='SplitStrategy' and count(parameter)=8 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.View'] and parameter[4][@type='androidx.customview.widget.ViewDragHelper'] and parameter[5][@type='com.devexpress.navigation.navigationdrawer.DrawerSizeCalculator'] and parameter[6][@type='com.devexpress.navigation.common.Position'] and parameter[7][@type='boolean'] and parameter[8][@type='java.util.List&lt;com.devexpress.navigation.navigationdrawer.DrawerView.IOnDrawerStateChangedListener&gt;']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", "")]
		public unsafe SplitStrategy (global::Android.Views.View sidePanel, global::Android.Views.View parentView, global::Android.Views.View drawerView, global::AndroidX.CustomView.Widget.ViewDragHelper dragHelper, global::DevExpress.Android.Navigation.Navigationdrawer.DrawerSizeCalculator sizeCalculator, global::DevExpress.Android.Navigation.Common.Position sidePanelPosition, bool isOpen, global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener> onDrawerStateChangedListeners)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor descriptor: three Views, a ViewDragHelper, a DrawerSizeCalculator, a
			// Position, a boolean and a java.util.List, returning void. The argument order below
			// must match it.
			const string __id = "(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V";

			// A non-zero handle means a Java object is already bound to this instance, for example
			// when Java created it first. Creating another here would leave a second, unrelated
			// Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed list is turned into a Java list local reference before the call, and the
			// finally block deletes that reference whether or not creation succeeds.
			IntPtr native_onDrawerStateChangedListeners = global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener>.ToLocalJniHandle (onDrawerStateChangedListeners);
			try {
				// Eight slots on the stack, one per constructor parameter, in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// Null views, helpers or positions are passed as zero handles, which Java receives
				// as null; whether null is accepted is up to the Java constructor.
				__args [0] = new JniArgumentValue ((sidePanel == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sidePanel).Handle);
				__args [1] = new JniArgumentValue ((parentView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				__args [2] = new JniArgumentValue ((drawerView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) drawerView).Handle);
				__args [3] = new JniArgumentValue ((dragHelper == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dragHelper).Handle);
				__args [4] = new JniArgumentValue ((sizeCalculator == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sizeCalculator).Handle);
				__args [5] = new JniArgumentValue ((sidePanelPosition == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) sidePanelPosition).Handle);
				// isOpen is passed as a JNI boolean, matching the Z in the descriptor.
				__args [6] = new JniArgumentValue (isOpen);
				__args [7] = new JniArgumentValue (native_onDrawerStateChangedListeners);
				// The runtime type of this is passed, so a managed subclass is created as its own
				// Java class rather than as plain SplitStrategy.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binding the handle between the two creation steps lets Java callbacks made
				// during the constructor find this managed object. TransferLocalRef makes the
				// wrapper own the new reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_onDrawerStateChangedListeners);
				// Keeps each argument reachable until the native call has finished, because only
				// raw handles were placed in __args and the garbage collector cannot see them
				// there.
				global::System.GC.KeepAlive (sidePanel);
				global::System.GC.KeepAlive (parentView);
				global::System.GC.KeepAlive (drawerView);
				global::System.GC.KeepAlive (dragHelper);
				global::System.GC.KeepAlive (sizeCalculator);
				global::System.GC.KeepAlive (sidePanelPosition);
				global::System.GC.KeepAlive (onDrawerStateChangedListeners);
			}
		}

		/// <summary>
		/// Cached delegate for getClosedRect callbacks. GetGetClosedRectHandler builds it on first
		/// request and returns the same instance after that.
		/// </summary>
		static Delegate? cb_getClosedRect;
#pragma warning disable 0169
		static Delegate GetGetClosedRectHandler ()
		{
			if (cb_getClosedRect == null)
				cb_getClosedRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClosedRect);
			return cb_getClosedRect;
		}

		/// <summary>
		/// Borrows native__this without taking ownership, runs the virtual ClosedRect (including
		/// any managed override), and returns the Rect to Java as a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetClosedRect (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ClosedRect);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base strategy's closed-rect getter; _members routes the call to
		/// SplitStrategy's Java getClosedRect.
		/// </summary>
		protected override unsafe global::Android.Graphics.Rect ClosedRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SplitStrategy']/method[@name='getClosedRect' and count(parameter)=0]"
			[Register ("getClosedRect", "()Landroid/graphics/Rect;", "GetGetClosedRectHandler")]
			get {
				const string __id = "getClosedRect.()Landroid/graphics/Rect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getDraggableView callbacks, built lazily and reused on later
		/// requests.
		/// </summary>
		static Delegate? cb_getDraggableView;
#pragma warning disable 0169
		static Delegate GetGetDraggableViewHandler ()
		{
			if (cb_getDraggableView == null)
				cb_getDraggableView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDraggableView);
			return cb_getDraggableView;
		}

		/// <summary>
		/// Returns the View from the virtual DraggableView to Java as a new local reference, or a
		/// zero handle for null.
		/// </summary>
		static global::System.IntPtr n_GetDraggableView (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DraggableView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getDraggableView and wraps the returned View; TransferLocalRef releases the
		/// local reference once the wrapper owns it.
		/// </summary>
		public override unsafe global::Android.Views.View DraggableView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SplitStrategy']/method[@name='getDraggableView' and count(parameter)=0]"
			[Register ("getDraggableView", "()Landroid/view/View;", "GetGetDraggableViewHandler")]
			get {
				const string __id = "getDraggableView.()Landroid/view/View;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getDrawerVisibleRegion callbacks.
		/// </summary>
		static Delegate? cb_getDrawerVisibleRegion;
#pragma warning disable 0169
		static Delegate GetGetDrawerVisibleRegionHandler ()
		{
			if (cb_getDrawerVisibleRegion == null)
				cb_getDrawerVisibleRegion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDrawerVisibleRegion);
			return cb_getDrawerVisibleRegion;
		}

		/// <summary>
		/// Passes the float from the virtual DrawerVisibleRegion straight back to Java; primitives
		/// need no reference handling.
		/// </summary>
		static float n_GetDrawerVisibleRegion (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.DrawerVisibleRegion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base strategy's getter with a call to SplitStrategy's Java
		/// getDrawerVisibleRegion.
		/// </summary>
		public override unsafe float DrawerVisibleRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SplitStrategy']/method[@name='getDrawerVisibleRegion' and count(parameter)=0]"
			[Register ("getDrawerVisibleRegion", "()F", "GetGetDrawerVisibleRegionHandler")]
			get {
				const string __id = "getDrawerVisibleRegion.()F";
				try {
					// The float result (descriptor F) comes back by value, so there is nothing to
					// release.
					float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getOpenedRect callbacks.
		/// </summary>
		static Delegate? cb_getOpenedRect;
#pragma warning disable 0169
		static Delegate GetGetOpenedRectHandler ()
		{
			if (cb_getOpenedRect == null)
				cb_getOpenedRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpenedRect);
			return cb_getOpenedRect;
		}

		/// <summary>
		/// Entry point for Java's getOpenedRect on a managed subclass, with the same reference
		/// handling as n_GetClosedRect.
		/// </summary>
		static global::System.IntPtr n_GetOpenedRect (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OpenedRect);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base strategy's opened-rect getter with a call to SplitStrategy's Java
		/// getOpenedRect.
		/// </summary>
		protected override unsafe global::Android.Graphics.Rect OpenedRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SplitStrategy']/method[@name='getOpenedRect' and count(parameter)=0]"
			[Register ("getOpenedRect", "()Landroid/graphics/Rect;", "GetGetOpenedRectHandler")]
			get {
				const string __id = "getOpenedRect.()Landroid/graphics/Rect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate whose marshal type takes one object and one int and returns an object,
		/// matching createParentContentRect.
		/// </summary>
		static Delegate? cb_createParentContentRect_Landroid_graphics_Rect_I;
#pragma warning disable 0169
		static Delegate GetCreateParentContentRect_Landroid_graphics_Rect_IHandler ()
		{
			if (cb_createParentContentRect_Landroid_graphics_Rect_I == null)
				cb_createParentContentRect_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_CreateParentContentRect_Landroid_graphics_Rect_I);
			return cb_createParentContentRect_Landroid_graphics_Rect_I;
		}

		/// <summary>
		/// Both incoming references belong to the JNI call, so viewPort is wrapped with
		/// DoNotTransfer and is null when Java passed null.
		/// </summary>
		static global::System.IntPtr n_CreateParentContentRect_Landroid_graphics_Rect_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_viewPort, int sidePanelWidth)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateParentContentRect (viewPort, sidePanelWidth);
			// The controller from the virtual CreateParentContentRect goes back to Java as a new
			// local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SplitStrategy']/method[@name='createParentContentRect' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
		[Register ("createParentContentRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateParentContentRect_Landroid_graphics_Rect_IHandler")]
		protected override unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController CreateParentContentRect (global::Android.Graphics.Rect viewPort, int sidePanelWidth)
		{
			// The descriptor takes a Rect and an int and returns a BaseTransitionController. This
			// is how this strategy produces controllers from the transition-calculators namespace.
			const string __id = "createParentContentRect.(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null viewPort is sent as a zero handle; the Java implementation decides how it
				// is handled.
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((Java.Lang.Object) viewPort).Handle);
				__args [1] = new JniArgumentValue (sidePanelWidth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// BaseTransitionController is abstract, so the runtime picks which managed type
				// wraps the returned Java object, and the wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// viewPort stays reachable until the Java call returns, since only its handle went
				// into __args.
				global::System.GC.KeepAlive (viewPort);
			}
		}

		/// <summary>
		/// Cached delegate for createSidePanelRect callbacks, using the same object-plus-int
		/// marshal shape as the parent-content variant.
		/// </summary>
		static Delegate? cb_createSidePanelRect_Landroid_graphics_Rect_I;
#pragma warning disable 0169
		static Delegate GetCreateSidePanelRect_Landroid_graphics_Rect_IHandler ()
		{
			if (cb_createSidePanelRect_Landroid_graphics_Rect_I == null)
				cb_createSidePanelRect_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_CreateSidePanelRect_Landroid_graphics_Rect_I);
			return cb_createSidePanelRect_Landroid_graphics_Rect_I;
		}

		/// <summary>
		/// Mirrors n_CreateParentContentRect_Landroid_graphics_Rect_I: it borrows viewPort, calls
		/// the virtual CreateSidePanelRect and returns the controller as a new local reference.
		/// </summary>
		static global::System.IntPtr n_CreateSidePanelRect_Landroid_graphics_Rect_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_viewPort, int sidePanelWidth)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SplitStrategy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = __this.CreateSidePanelRect (viewPort, sidePanelWidth);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SplitStrategy']/method[@name='createSidePanelRect' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
		[Register ("createSidePanelRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateSidePanelRect_Landroid_graphics_Rect_IHandler")]
		protected override unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController CreateSidePanelRect (global::Android.Graphics.Rect viewPort, int sidePanelWidth)
		{
			// Same parameter and return shape as createParentContentRect; only the Java method
			// name differs.
			const string __id = "createSidePanelRect.(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((Java.Lang.Object) viewPort).Handle);
				__args [1] = new JniArgumentValue (sidePanelWidth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps viewPort alive for the length of the Java call, as in
				// CreateParentContentRect.
				global::System.GC.KeepAlive (viewPort);
			}
		}

	}
}
