/*
 * Binds the Java RevealStrategy class, a direct subclass of BaseTransitionStrategy, in both
 * directions. Calls from C# go to Java: each getter and the two create methods invoke the Java
 * method through the shared _members table and wrap the result. Calls from Java come back to C#:
 * each Register attribute names a handler method that lazily builds and caches a delegate around a
 * static n_ method. That n_ method finds the managed object for the Java reference and reads the
 * same C# member, so an override in a C# subclass can answer calls made from Java. The
 * constructors follow the same sequence as PushStrategy's.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/navigation/navigationdrawer/transitionstrategy/RevealStrategy", DoNotGenerateAcw=true)]
	public class RevealStrategy : global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.BaseTransitionStrategy {

		/// <summary>
		/// Handle of the RevealStrategy Java class, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/transitionstrategy/RevealStrategy", typeof (global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base wrapper this class's own Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java RevealStrategy reference without creating a Java object; used
		/// when Java hands one to managed code.
		/// </summary>
		protected RevealStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Uses the same signature and creation sequence as the PushStrategy constructor. It stops
		/// if already bound, converts the listener list to a Java list, passes eight JNI values,
		/// binds the handle, and then finishes creation.
		/// </summary>
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", "")]
		public unsafe RevealStrategy (global::Android.Views.View? sidePanel, global::Android.Views.View? parentView, global::Android.Views.View? drawerView, global::AndroidX.CustomView.Widget.ViewDragHelper? dragHelper, global::DevExpress.Android.Navigation.Navigationdrawer.DrawerSizeCalculator? sizeCalculator, global::DevExpress.Android.Navigation.Common.Position? position, bool isOpen, global::System.Collections.Generic.IList<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener?>? onDrawerStateChangedListeners)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java object, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to the converted listener list, released in finally after the Java
			// constructor has run.
			IntPtr native_onDrawerStateChangedListeners = global::Android.Runtime.JavaList<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener>.ToLocalJniHandle (onDrawerStateChangedListeners);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue ((sidePanel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sidePanel).Handle);
				__args [1] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				__args [2] = new JniArgumentValue ((drawerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawerView).Handle);
				__args [3] = new JniArgumentValue ((dragHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dragHelper).Handle);
				__args [4] = new JniArgumentValue ((sizeCalculator == null) ? IntPtr.Zero : sizeCalculator.Handle);
				__args [5] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [6] = new JniArgumentValue (isOpen);
				__args [7] = new JniArgumentValue (native_onDrawerStateChangedListeners);
				// this.GetType() lets a C# subclass be created as its own registered Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroidx/customview/widget/ViewDragHelper;Lcom/devexpress/navigation/navigationdrawer/DrawerSizeCalculator;Lcom/devexpress/navigation/common/Position;ZLjava/util/List;)V", this, __args);
			} finally {
				// Deletes only the temporary list reference. The KeepAlive calls below keep every
				// argument reachable, so none is collected while Java reads its handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_onDrawerStateChangedListeners);
				global::System.GC.KeepAlive (sidePanel);
				global::System.GC.KeepAlive (parentView);
				global::System.GC.KeepAlive (drawerView);
				global::System.GC.KeepAlive (dragHelper);
				global::System.GC.KeepAlive (sizeCalculator);
				global::System.GC.KeepAlive (position);
				global::System.GC.KeepAlive (onDrawerStateChangedListeners);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getClosedRect; null until the runtime first asks for
		/// it through GetGetClosedRectHandler.
		/// </summary>
		static Delegate? cb_getClosedRect;

		/// <summary>
		/// Handler named in ClosedRect's Register attribute. It builds the delegate on first use
		/// and returns the stored one afterwards. There is no lock, so two concurrent first calls
		/// may each build one, and the last stored wins.
		/// </summary>
		static Delegate GetGetClosedRectHandler ()
		{
			if (cb_getClosedRect == null)
				cb_getClosedRect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetClosedRect));
			return cb_getClosedRect;
		}

		/// <summary>
		/// Entry point for Java calling getClosedRect. It finds the managed object for native__this
		/// with DoNotTransfer, since Java still owns that reference. It then reads ClosedRect,
		/// which runs any C# override, and returns the Rect to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetClosedRect (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ClosedRect);
		}

		protected override unsafe global::Android.Graphics.Rect ClosedRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='RevealStrategy']/method[@name='getClosedRect' and count(parameter)=0]"
			[Register ("getClosedRect", "()Landroid/graphics/Rect;", "GetGetClosedRectHandler")]
			get {
				const string __id = "getClosedRect.()Landroid/graphics/Rect;";
		
				try {
					// InvokeVirtualObjectMethod lets the member table choose between a virtual
					// call and a non-virtual call of RevealStrategy's own Java method, depending
					// on this object's managed type. This way, base.ClosedRect inside a C#
					// override reaches the Java implementation instead of calling back into the
					// override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned wrapper owns the local reference that Java handed back.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDraggableView, built by GetGetDraggableViewHandler.
		/// </summary>
		static Delegate? cb_getDraggableView;

		static Delegate GetGetDraggableViewHandler ()
		{
			// Built once on first request and reused afterwards, like the other handlers.
			if (cb_getDraggableView == null)
				cb_getDraggableView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDraggableView));
			return cb_getDraggableView;
		}

		/// <summary>
		/// Java-to-C# bridge for getDraggableView. It resolves the managed object without taking
		/// ownership, reads DraggableView, and hands Java a new local reference to the View.
		/// </summary>
		static IntPtr n_GetDraggableView (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DraggableView);
		}

		public override unsafe global::Android.Views.View DraggableView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='RevealStrategy']/method[@name='getDraggableView' and count(parameter)=0]"
			[Register ("getDraggableView", "()Landroid/view/View;", "GetGetDraggableViewHandler")]
			get {
				const string __id = "getDraggableView.()Landroid/view/View;";
		
				try {
					// Same dispatch as ClosedRect, but the result is wrapped as an Android View.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getDrawerVisibleRegion, which return a float.
		/// </summary>
		static Delegate? cb_getDrawerVisibleRegion;

		static Delegate GetGetDrawerVisibleRegionHandler ()
		{
			if (cb_getDrawerVisibleRegion == null)
				cb_getDrawerVisibleRegion = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetDrawerVisibleRegion));
			return cb_getDrawerVisibleRegion;
		}

		/// <summary>
		/// Returns the float straight to Java; a primitive needs no handle conversion.
		/// </summary>
		static float n_GetDrawerVisibleRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DrawerVisibleRegion;
		}

		public override unsafe float DrawerVisibleRegion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='RevealStrategy']/method[@name='getDrawerVisibleRegion' and count(parameter)=0]"
			[Register ("getDrawerVisibleRegion", "()F", "GetGetDrawerVisibleRegionHandler")]
			get {
				const string __id = "getDrawerVisibleRegion.()F";
		
				try {
		
			
					// The Single variant returns the Java float unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getOpenedRect.
		/// </summary>
		static Delegate? cb_getOpenedRect;

		static Delegate GetGetOpenedRectHandler ()
		{
			if (cb_getOpenedRect == null)
				cb_getOpenedRect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetOpenedRect));
			return cb_getOpenedRect;
		}

		/// <summary>
		/// Mirrors n_GetClosedRect for the opened Rect: it looks up the managed object without
		/// ownership, reads the property, and sends a new local reference back to Java.
		/// </summary>
		static IntPtr n_GetOpenedRect (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OpenedRect);
		}

		protected override unsafe global::Android.Graphics.Rect OpenedRect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='RevealStrategy']/method[@name='getOpenedRect' and count(parameter)=0]"
			[Register ("getOpenedRect", "()Landroid/graphics/Rect;", "GetGetOpenedRectHandler")]
			get {
				const string __id = "getOpenedRect.()Landroid/graphics/Rect;";
		
				try {
					// Same dispatch and ownership rules as ClosedRect.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to createParentContentRect, which pass a Rect reference
		/// and an int.
		/// </summary>
		static Delegate? cb_createParentContentRect_Landroid_graphics_Rect_I;

		static Delegate GetCreateParentContentRect_Landroid_graphics_Rect_IHandler ()
		{
			// Built on first request, then reused.
			if (cb_createParentContentRect_Landroid_graphics_Rect_I == null)
				cb_createParentContentRect_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_CreateParentContentRect_Landroid_graphics_Rect_I));
			return cb_createParentContentRect_Landroid_graphics_Rect_I;
		}

		/// <summary>
		/// Java-to-C# bridge for createParentContentRect. The Rect argument is wrapped with
		/// DoNotTransfer because the Java caller still owns it, and a zero native_viewPort yields a
		/// null viewPort, which the signature allows. The controller returned by the C# method,
		/// possibly an override, becomes a new local reference for Java. For example, Java passing
		/// a Rect and width 300 reaches CreateParentContentRect(viewPort, 300) unchanged.
		/// </summary>
		static IntPtr n_CreateParentContentRect_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int sidePanelWidth)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateParentContentRect (viewPort, sidePanelWidth));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='RevealStrategy']/method[@name='createParentContentRect' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
		[Register ("createParentContentRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateParentContentRect_Landroid_graphics_Rect_IHandler")]
		protected override unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController CreateParentContentRect (global::Android.Graphics.Rect? viewPort, int sidePanelWidth)
		{
			const string __id = "createParentContentRect.(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				// Argument slots follow the JNI signature order: the Rect handle first, then the
				// int width.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null viewPort becomes a null Java reference.
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				__args [1] = new JniArgumentValue (sidePanelWidth);
				// Same dispatch choice as the getters, now with two arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps viewPort alive until Java has returned from the call.
				global::System.GC.KeepAlive (viewPort);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to createSidePanelRect.
		/// </summary>
		static Delegate? cb_createSidePanelRect_Landroid_graphics_Rect_I;

		static Delegate GetCreateSidePanelRect_Landroid_graphics_Rect_IHandler ()
		{
			if (cb_createSidePanelRect_Landroid_graphics_Rect_I == null)
				cb_createSidePanelRect_Landroid_graphics_Rect_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_CreateSidePanelRect_Landroid_graphics_Rect_I));
			return cb_createSidePanelRect_Landroid_graphics_Rect_I;
		}

		/// <summary>
		/// Same bridge as n_CreateParentContentRect, routed to CreateSidePanelRect. The Rect stays
		/// owned by Java, and the returned controller goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateSidePanelRect_Landroid_graphics_Rect_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort, int sidePanelWidth)
		{
			global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy.RevealStrategy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateSidePanelRect (viewPort, sidePanelWidth));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.navigation.navigationdrawer.transitionstrategy']/class[@name='RevealStrategy']/method[@name='createSidePanelRect' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int']]"
		[Register ("createSidePanelRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateSidePanelRect_Landroid_graphics_Rect_IHandler")]
		protected override unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController CreateSidePanelRect (global::Android.Graphics.Rect? viewPort, int sidePanelWidth)
		{
			// Argument handling is identical to CreateParentContentRect; only the Java method id
			// differs.
			const string __id = "createSidePanelRect.(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				__args [1] = new JniArgumentValue (sidePanelWidth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps viewPort reachable until the Java call completes.
				global::System.GC.KeepAlive (viewPort);
			}
		}
	}
}
