/*
 * Wraps Java objects whose class is the abstract BaseTransitionStrategy, so that such a reference
 * handed to managed code becomes a usable C# object. Each getter and method follows one path: it
 * names the Java method by its JNI id string, invokes it through the shared static _members table
 * on this object's handle, and wraps any returned Java reference as a managed object. Nothing is
 * stored per instance, and every result is fetched from Java on each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer.Transitionstrategy {
	/// <summary>
	/// The registered name ties this class to the Java type. DoNotGenerateAcw stops the build from
	/// emitting a Java wrapper class for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/navigation/navigationdrawer/transitionstrategy/BaseTransitionStrategy", DoNotGenerateAcw=true)]
	internal class BaseTransitionStrategyInvoker : BaseTransitionStrategy {
		/// <summary>
		/// Called with an existing Java reference; transfer decides whether this wrapper takes over
		/// that reference or leaves its lifetime to the caller.
		/// </summary>
		public BaseTransitionStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One lookup table for the Java class, shared by all instances, which resolves method ids
		/// from the id strings below. Its class name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/navigationdrawer/transitionstrategy/BaseTransitionStrategy", typeof (BaseTransitionStrategyInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override unsafe global::Android.Graphics.Rect ClosedRect {
			[Register ("getClosedRect", "()Landroid/graphics/Rect;", "GetGetClosedRectHandler")]
			get {
				const string __id = "getClosedRect.()Landroid/graphics/Rect;";
				try {
					// InvokeAbstractObjectMethod calls through the Java object's own class, so
					// whichever concrete Java subclass it is supplies the Rect; null means no
					// arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// then owns and releases it. The ! only affects nullability analysis.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public override unsafe global::Android.Views.View DraggableView {
			[Register ("getDraggableView", "()Landroid/view/View;", "GetGetDraggableViewHandler")]
			get {
				const string __id = "getDraggableView.()Landroid/view/View;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public override unsafe float DrawerVisibleRegion {
			[Register ("getDrawerVisibleRegion", "()F", "GetGetDrawerVisibleRegionHandler")]
			get {
				const string __id = "getDrawerVisibleRegion.()F";
				try {
					// A float comes back as a plain value, so no handle wrapping or ownership
					// handling is needed.
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		protected override unsafe global::Android.Graphics.Rect OpenedRect {
			[Register ("getOpenedRect", "()Landroid/graphics/Rect;", "GetGetOpenedRectHandler")]
			get {
				const string __id = "getOpenedRect.()Landroid/graphics/Rect;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[Register ("createParentContentRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateParentContentRect_Landroid_graphics_Rect_IHandler")]
		protected override unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController CreateParentContentRect (global::Android.Graphics.Rect? viewPort, int sidePanelWidth)
		{
			const string __id = "createParentContentRect.(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				// Two argument slots on the stack, filled in signature order: the Rect handle
				// first, then the int width.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null viewPort is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				__args [1] = new JniArgumentValue (sidePanelWidth);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps viewPort reachable until the Java call returns, so the collector cannot
				// release its handle while Java is still using it.
				global::System.GC.KeepAlive (viewPort);
			}
		}

		[Register ("createSidePanelRect", "(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;", "GetCreateSidePanelRect_Landroid_graphics_Rect_IHandler")]
		protected override unsafe global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController CreateSidePanelRect (global::Android.Graphics.Rect? viewPort, int sidePanelWidth)
		{
			// Same steps as CreateParentContentRect; only the Java method id differs.
			const string __id = "createSidePanelRect.(Landroid/graphics/Rect;I)Lcom/devexpress/navigation/navigationdrawer/transitionCalculators/BaseTransitionController;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				__args [1] = new JniArgumentValue (sidePanelWidth);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.Navigationdrawer.TransitionCalculators.BaseTransitionController> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

	}
}
