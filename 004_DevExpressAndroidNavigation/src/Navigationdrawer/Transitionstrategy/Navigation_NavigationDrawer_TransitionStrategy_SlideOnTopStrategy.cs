/*
 * Exposes a Java drawer transition class to .NET through JNI, so managed code can create it and
 * read its geometry while Java code can reach managed overrides of its overridable members. Each
 * property and method forwards to the Java implementation through a virtual JNI call, identified
 * by a string that joins the Java method name and its signature. Each also has a static callback
 * pair: a lazily cached delegate getter and an n_ method that Java reaches through the handler
 * name given in its Register attribute. All lookups share the static _members table, which is
 * keyed by the Java class name. The constructor must attach a Java object before any member is
 * used, because every call goes through that handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SlideOnTopStrategy']"
	[global::Android.Runtime.Register ("com/devexpress/navigation/navigationdrawer/transitionstrategy/SlideOnTopStrategy", DoNotGenerateAcw=true)]
	public class SlideOnTopStrategy : global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy {
		/// <summary>
		/// Binds the Java class name to this managed type, and every constructor, method and class
		/// lookup below resolves through it, so the string must match the Java class exactly or
		/// those lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/transitionstrategy/SlideOnTopStrategy", typeof (SlideOnTopStrategy));

		/// <summary>
		/// The `new` modifier hides the base class member of the same name, so code in this class
		/// gets the handle of its own Java class rather than that of BaseTransitionStrategy.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so that invocation helpers running on this instance resolve
		/// method ids against SlideOnTopStrategy instead of the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Comes from the same _members table as class_ref, so this value and class_ref name the
		/// same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the managed type recorded in _members for the same Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer states whether this wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected SlideOnTopStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SlideOnTopStrategy']/constructor[@name='SlideOnTopStrategy' and count(parameter)=8 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.View'] and parameter[4][@type='androidx.customview.widget.ViewDragHelper'] and parameter[5][@type='com.devexpress.navigation.navigationdrawer.DrawerSizeCalculator'] and parameter[6][@type='com.devexpress.navigation.common.Position'] and parameter[7][@type='boolean'] and parameter[8][@type='java.util.List&lt;com.devexpress.navigation.drawerview.DrawerView.OnDrawerStateChangedListener&gt;']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", "")]
		public unsafe SlideOnTopStrategy (global::Android.Views.View sidePanel, global::Android.Views.View parentView, global::Android.Views.View drawerView, global::AndroidX.CustomView.Widget.ViewDragHelper dragHelper, global::DevExpress.Android.Navigation.Navigationdrawer.DrawerSizeCalculator sizeCalculator, global::DevExpress.Android.Navigation.Common.Position sidePanelPosition, bool isOpen, global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener> onDrawerStateChangedListeners)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so the
			// constructor returns without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is turned into a Java list held by a local reference, which the
			// finally block releases whatever happens in the call.
			IntPtr native_onDrawerStateChangedListeners = global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener>.ToLocalJniHandle (onDrawerStateChangedListeners);
			try {
				// The eight slots follow the order of the JNI signature exactly; each null managed
				// object is passed as IntPtr.Zero, which Java receives as null, and isOpen goes
				// through as a Java boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((sidePanel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sidePanel).Handle);
				__args [1] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				__args [2] = new JniArgumentValue ((drawerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawerView).Handle);
				__args [3] = new JniArgumentValue ((dragHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragHelper).Handle);
				__args [4] = new JniArgumentValue ((sizeCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sizeCalculator).Handle);
				__args [5] = new JniArgumentValue ((sidePanelPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sidePanelPosition).Handle);
				__args [6] = new JniArgumentValue (isOpen);
				__args [7] = new JniArgumentValue (native_onDrawerStateChangedListeners);
				// Passing this.GetType() lets the runtime handle a managed subclass differently
				// from this exact type when the Java object is allocated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", this.GetType (), __args);
				// The handle is attached between the start and finish steps, so this managed
				// object is already bound to its Java peer by the time FinishCreateInstance
				// completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", this, __args);
			} finally {
				// JNI local references are a limited per-frame resource, so the temporary list
				// reference is freed even if construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_onDrawerStateChangedListeners);
				// Keeps each managed wrapper reachable until the JNI call has finished with the
				// raw handle taken from it, so the garbage collector cannot release a wrapper
				// while Java is still reading its handle.
				GC.KeepAlive (sidePanel);
				GC.KeepAlive (parentView);
				GC.KeepAlive (drawerView);
				GC.KeepAlive (dragHelper);
				GC.KeepAlive (sizeCalculator);
				GC.KeepAlive (sidePanelPosition);
				GC.KeepAlive (onDrawerStateChangedListeners);
			}
		}

		/// <summary>
		/// Stays null until Java first asks for the getClosedRect callback. From then on, the same
		/// delegate is reused for every later request.
		/// </summary>
		static Delegate? cb_getClosedRect;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on ClosedRect,
		/// so renaming it would break that registration.
		/// </summary>
		static Delegate GetGetClosedRectHandler ()
		{
			if (cb_getClosedRect == null)
				cb_getClosedRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClosedRect);
			return cb_getClosedRect;
		}

		/// <summary>
		/// Runs when Java calls getClosedRect on a managed peer. It looks up the existing wrapper
		/// without taking the reference, reads ClosedRect so that any managed override runs, and
		/// returns a new local reference for Java.
		/// </summary>
		static IntPtr n_GetClosedRect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SlideOnTopStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ClosedRect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SlideOnTopStrategy']/method[@name='getClosedRect' and count(parameter)=0]"
		protected override unsafe global::Android.Graphics.Rect ClosedRect {
			[global::Android.Runtime.Register ("getClosedRect", "()Landroid/graphics/Rect;", "GetGetClosedRectHandler")]
			get {
				// The id joins the Java name with its descriptor, where ()Landroid/graphics/Rect;
				// means no arguments and a Rect result.
				const string __id = "getClosedRect.()Landroid/graphics/Rect;";
				try {
					// A virtual JNI call, so an override in a Java subclass runs instead of the
					// base implementation.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the new Rect wrapper,
					// which then owns it and releases it.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getDraggableView, built the same lazy way as the one for
		/// getClosedRect.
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
		/// Java entry point for getDraggableView; it returns the view as a fresh local reference,
		/// or whatever DraggableView yields on the managed side.
		/// </summary>
		static IntPtr n_GetDraggableView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SlideOnTopStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DraggableView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SlideOnTopStrategy']/method[@name='getDraggableView' and count(parameter)=0]"
		public override unsafe global::Android.Views.View DraggableView {
			[global::Android.Runtime.Register ("getDraggableView", "()Landroid/view/View;", "GetGetDraggableViewHandler")]
			get {
				// Unlike the two Rect getters, this member is public, so code outside the drawer's
				// class hierarchy can read the view the strategy lets the user drag.
				const string __id = "getDraggableView.()Landroid/view/View;";
				try {
					// The returned View wrapper takes ownership of the local reference, exactly as
					// the Rect getters do.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getDrawerVisibleRegion. Its delegate type returns a float,
		/// not a reference.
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
		/// The float from DrawerVisibleRegion goes back to Java directly, because a primitive needs
		/// no local reference.
		/// </summary>
		static float n_GetDrawerVisibleRegion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SlideOnTopStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DrawerVisibleRegion;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SlideOnTopStrategy']/method[@name='getDrawerVisibleRegion' and count(parameter)=0]"
		public override unsafe float DrawerVisibleRegion {
			[global::Android.Runtime.Register ("getDrawerVisibleRegion", "()F", "GetGetDrawerVisibleRegionHandler")]
			get {
				// The descriptor ()F means no arguments and a Java float result, which maps to a
				// .NET float.
				const string __id = "getDrawerVisibleRegion.()F";
				try {
					// InvokeVirtualSingleMethod returns the primitive itself, so there is no
					// reference to wrap or release, and the finally block has nothing to clean up.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getOpenedRect, the counterpart of getClosedRect.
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
		/// Java entry point for getOpenedRect; it follows the same path as n_GetClosedRect but
		/// reads OpenedRect.
		/// </summary>
		static IntPtr n_GetOpenedRect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SlideOnTopStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OpenedRect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SlideOnTopStrategy']/method[@name='getOpenedRect' and count(parameter)=0]"
		protected override unsafe global::Android.Graphics.Rect OpenedRect {
			[global::Android.Runtime.Register ("getOpenedRect", "()Landroid/graphics/Rect;", "GetGetOpenedRectHandler")]
			get {
				// Same descriptor as getClosedRect; only the Java method name differs, so the two
				// getters resolve to different method ids.
				const string __id = "getOpenedRect.()Landroid/graphics/Rect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument callback; its delegate type takes the environment,
		/// the instance, an object reference and an int, and returns an object reference.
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
		/// Java still owns native_viewPort, so it is wrapped with DoNotTransfer. The width passes
		/// through unchanged as an int, and the controller that CreateParentContentRect returns
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateParentContentRect_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int sidePanelWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SlideOnTopStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateParentContentRect (viewPort, sidePanelWidth));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SlideOnTopStrategy']/method[@name='createParentContentRect' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createParentContentRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateParentContentRect_Landroid_graphics_Rect_IHandler")]
		protected override unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController? CreateParentContentRect (global::Android.Graphics.Rect? viewPort, int sidePanelWidth)
		{
			// Despite its name, this method returns a BaseTransitionController built from the
			// viewport and the side panel width, and that result may be null.
			const string __id = "createParentContentRect.(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				// Slot 0 holds the viewport handle, or Java null when viewPort is null, and slot 1
				// holds the width, matching the descriptor order (Landroid/graphics/Rect;I).
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				__args [1] = new JniArgumentValue (sidePanelWidth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Unlike the property getters, this result carries no null-forgiving operator, so
				// a null from Java reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps viewPort reachable until the Java call has stopped using its raw handle.
				GC.KeepAlive (viewPort);
			}
		}

		/// <summary>
		/// Cached delegate for createSidePanelRect. It uses the same delegate type as
		/// createParentContentRect because the two signatures match.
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
		/// Java entry point for createSidePanelRect. It takes the same steps as
		/// n_CreateParentContentRect but calls CreateSidePanelRect.
		/// </summary>
		static IntPtr n_CreateSidePanelRect_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int sidePanelWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.SlideOnTopStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSidePanelRect (viewPort, sidePanelWidth));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='SlideOnTopStrategy']/method[@name='createSidePanelRect' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("createSidePanelRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateSidePanelRect_Landroid_graphics_Rect_IHandler")]
		protected override unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController? CreateSidePanelRect (global::Android.Graphics.Rect? viewPort, int sidePanelWidth)
		{
			// Shares its descriptor with createParentContentRect, so only the Java method name
			// tells the two method ids apart.
			const string __id = "createSidePanelRect.(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				__args [1] = new JniArgumentValue (sidePanelWidth);
				// Virtual dispatch again lets a Java subclass override decide which controller is
				// built for the side panel.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the viewport wrapper alive through the JNI call, just as the parent
				// content variant does.
				GC.KeepAlive (viewPort);
			}
		}

	}
}
