/*
 * Exposes a Java row view to .NET through JNI by looking up each Java method by name and signature
 * in the shared `_members` table and invoking it on this object's Java peer. Members registered
 * with a handler name also run in the other direction. Java obtains a delegate from the
 * `Get…Handler` method, and the matching `n_` static resolves the managed wrapper and calls the C#
 * virtual, so overrides in managed subclasses run when Java calls them. Members registered with an
 * empty handler name only call into Java. A constructor must first attach the Java peer that every
 * call uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Views {
	[global::Android.Runtime.RegisterAttribute("com/devexpress/dxgrid/views/GridRowView", DoNotGenerateAcw = true)]
	public class GridRowView : global::DevExpress.Android.Grid.Views.GridRowViewBase, global::DevExpress.Android.Grid.Layout.GridRowSwipeController.IOnLayoutListener {
		/// <summary>
		/// JNI class handle for the Java type, read from this class's own member table. The `new`
		/// modifier hides the base type's value, so code in this class resolves against this Java
		/// class and not the base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the runtime at this class's member table, so method lookups made through this
			// object use the row-view Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With `ThresholdType`, this lets the runtime compare the declaring type against the
			// object's actual type. That comparison decides whether a call is dispatched virtually
			// or straight to this class's Java implementation.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. `transfer` says whether the wrapper takes over
		/// the JNI reference it is given.
		/// </summary>
		protected GridRowView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table per class, keyed by the Java class name. Every call in this file
		/// resolves its method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/views/GridRowView", typeof (GridRowView));
		
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxgrid/utils/providers/ViewPortWidthProvider;Lcom/devexpress/dxgrid/providers/GridAction;Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;Lcom/devexpress/dxgrid/utils/OnSwipeOffsetChangeListener;Lcom/devexpress/dxgrid/utils/providers/LayoutProvider;)V", "")]
		public unsafe GridRowView (global::Android.Content.Context context, global::DevExpress.Android.Grid.Utils.Providers.IViewPortWidthProvider viewPortWidthProvider, global::DevExpress.Android.Grid.Providers.IGridAction gridAction, global::DevExpress.Android.Grid.Utils.SwipeActionsContainerCache swipeCache, global::DevExpress.Android.Grid.Utils.IOnSwipeOffsetChangeListener onSwipeOffsetChangeListener, global::DevExpress.Android.Grid.Utils.Providers.ILayoutProvider layoutProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a peer was already attached, for example through the
			// handle-taking constructor. Creating a second Java object here would leave the
			// wrapper pointing at the wrong one.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// The six argument slots follow the order of the Java constructor signature. A
				// null managed argument is sent as a Java null (`IntPtr.Zero`).
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [6];
				__args [0] = new Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new Java.Interop.JniArgumentValue ((viewPortWidthProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPortWidthProvider).Handle);
				__args [2] = new Java.Interop.JniArgumentValue ((gridAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridAction).Handle);
				__args [3] = new Java.Interop.JniArgumentValue ((swipeCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeCache).Handle);
				__args [4] = new Java.Interop.JniArgumentValue ((onSwipeOffsetChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSwipeOffsetChangeListener).Handle);
				__args [5] = new Java.Interop.JniArgumentValue ((layoutProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutProvider).Handle);
				// The Java object is created for `this.GetType()`, so a managed subclass gets an
				// instance of its own Java peer class rather than of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/utils/providers/ViewPortWidthProvider;Lcom/devexpress/dxgrid/providers/GridAction;Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;Lcom/devexpress/dxgrid/utils/OnSwipeOffsetChangeListener;Lcom/devexpress/dxgrid/utils/providers/LayoutProvider;)V", this.GetType (), __args);
				// The wrapper takes ownership of the new local reference. `SetHandle` has to come
				// before `FinishCreateInstance`, which runs the Java constructor on that handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxgrid/utils/providers/ViewPortWidthProvider;Lcom/devexpress/dxgrid/providers/GridAction;Lcom/devexpress/dxgrid/utils/SwipeActionsContainerCache;Lcom/devexpress/dxgrid/utils/OnSwipeOffsetChangeListener;Lcom/devexpress/dxgrid/utils/providers/LayoutProvider;)V", this, __args);
			} finally {
				// Keeps every managed argument reachable until the JNI calls finish. Without this,
				// the GC could collect a wrapper whose raw handle is still sitting in `__args`.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (viewPortWidthProvider);
				global::System.GC.KeepAlive (gridAction);
				global::System.GC.KeepAlive (swipeCache);
				global::System.GC.KeepAlive (onSwipeOffsetChangeListener);
				global::System.GC.KeepAlive (layoutProvider);
			}
		}

		/// <summary>
		/// Delegate that Java invokes for `getTouchListener`. It is built on first request and
		/// reused for every later request.
		/// </summary>
		static Delegate cb_getTouchListener_I;
#pragma warning disable 0169
		static Delegate GetGetTouchListener_IHandler ()
		{
			if (cb_getTouchListener_I == null)
				cb_getTouchListener_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTouchListener_I);
			return cb_getTouchListener_I;
		}

		static IntPtr n_GetTouchListener_I (IntPtr jnienv, IntPtr native__this, int columnIndex)
		{
			// Looks up the managed wrapper for the borrowed Java reference without taking
			// ownership of it.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener returned by the C# method, which may be a subclass override, is handed
			// back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTouchListener (columnIndex));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='getTouchListener' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getTouchListener", "(I)Landroid/view/View$OnTouchListener;", "GetGetTouchListener_IHandler")]
		protected override unsafe global::Android.Views.View.IOnTouchListener GetTouchListener (int columnIndex) {
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (columnIndex);
				// When called on a managed subclass, the Java method is invoked non-virtually.
				// That way a `base.GetTouchListener(...)` inside an override runs the Java
				// implementation instead of re-entering the override. The returned local reference
				// becomes owned by the wrapper that `GetObject` produces.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTouchListener.(I)Landroid/view/View$OnTouchListener;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnTouchListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		public unsafe int SwipeOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='getSwipeOffset' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getSwipeOffset", "()I", "")]
			get {
				const string __id = "getSwipeOffset.()I";
				try {
					// Non-virtual call with no arguments (a null argument pointer). It always runs
					// the Java class's own `getSwipeOffset`, and the property cannot be
					// overridden.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='beforeDrag' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("beforeDrag", "()V", "")]
		public unsafe void BeforeDrag () {
			const string __id = "beforeDrag.()V";
			try {
				// Forwards directly to the Java method. No callback is registered, so a managed
				// subclass cannot intercept it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='cancelUpdateContent' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("cancelUpdateContent", "()V", "")]
		public unsafe void CancelUpdateContent () {
			const string __id = "cancelUpdateContent.()V";
			try {
				// Same direct forwarding as `BeforeDrag`; only the method looked up differs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='focusLost' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("focusLost", "()V", "")]
		public unsafe void FocusLost () {
			const string __id = "focusLost.()V";
			try {
				// Another direct no-argument forward, not overridable from managed code.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached Java-to-managed delegate for `layoutChildren`, created lazily by the handler
		/// method below.
		/// </summary>
		static Delegate cb_layoutChildren;
#pragma warning disable 0169
		static Delegate GetLayoutChildrenHandler ()
		{
			if (cb_layoutChildren == null)
				cb_layoutChildren = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LayoutChildren);
			return cb_layoutChildren;
		}

		static void n_LayoutChildren (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a managed override of `LayoutChildren` runs when Java lays out
			// the row.
			__this.LayoutChildren ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='layoutChildren' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("layoutChildren", "()V", "GetLayoutChildrenHandler")]
		public override unsafe void LayoutChildren () {
			try {
				// Overrides the base class's member. For a subclass, the call reaches this Java
				// class's implementation non-virtually, which avoids recursing back into the
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("layoutChildren.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to `layoutViews`, following the same lazy pattern as the
		/// other handlers.
		/// </summary>
		static Delegate cb_layoutViews;
#pragma warning disable 0169
		static Delegate GetLayoutViewsHandler ()
		{
			if (cb_layoutViews == null)
				cb_layoutViews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LayoutViews);
			return cb_layoutViews;
		}

		static void n_LayoutViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's call into the C# virtual, which may be a subclass override.
			__this.LayoutViews ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='layoutViews' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("layoutViews", "()V", "GetLayoutViewsHandler")]
		public virtual unsafe void LayoutViews () {
			try {
				// Unlike `LayoutChildren`, this member is introduced here as virtual rather than
				// overriding a base member.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("layoutViews.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='onActionDown' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onActionDown", "()V", "")]
		public unsafe void OnActionDown () {
			const string __id = "onActionDown.()V";
			try {
				// Direct, non-overridable forward to Java.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='onActionUp' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("onActionUp", "()V", "")]
		public unsafe void OnActionUp () {
			const string __id = "onActionUp.()V";
			try {
				// Direct forward like `OnActionDown`.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='onHorizontalOverScroll' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("onHorizontalOverScroll", "(I)V", "")]
		public unsafe void OnHorizontalOverScroll (int offset) {
			const string __id = "onHorizontalOverScroll.(I)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// The offset is passed to Java as a 32-bit int with no range check, so any value,
				// including a negative one, reaches the Java method.
				__args [0] = new Java.Interop.JniArgumentValue (offset);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument `updateContent` overload. The overload taking a
		/// container has its own delegate, because the two are registered under different JNI
		/// signatures.
		/// </summary>
		static Delegate cb_updateContent;
#pragma warning disable 0169
		static Delegate GetUpdateContentHandler ()
		{
			if (cb_updateContent == null)
				cb_updateContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateContent);
			return cb_updateContent;
		}

		static void n_UpdateContent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the no-argument C# overload, so subclass overrides are honored.
			__this.UpdateContent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='updateContent' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("updateContent", "()V", "GetUpdateContentHandler")]
		public override unsafe void UpdateContent () {
			try {
				// Overrides the base member and dispatches virtually or non-virtually in the same
				// way as `LayoutChildren`.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateContent.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the container overload, keyed in its name by the Java parameter type so it
		/// stays separate from the no-argument overload.
		/// </summary>
		static Delegate cb_updateContent_Lcom_devexpress_dxgrid_views_GridCellContainer_;
#pragma warning disable 0169
		static Delegate GetUpdateContent_Lcom_devexpress_dxgrid_views_GridCellContainer_Handler ()
		{
			if (cb_updateContent_Lcom_devexpress_dxgrid_views_GridCellContainer_ == null)
				cb_updateContent_Lcom_devexpress_dxgrid_views_GridCellContainer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateContent_Lcom_devexpress_dxgrid_views_GridCellContainer_);
			return cb_updateContent_Lcom_devexpress_dxgrid_views_GridCellContainer_;
		}

		static void n_UpdateContent_Lcom_devexpress_dxgrid_views_GridCellContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridRowView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The container handle is also borrowed, so its wrapper does not take ownership of the
			// reference.
			var container = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Views.GridCellContainer> (native_container, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateContent (container);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.views']/class[@name='GridRowView']/method[@name='updateContent' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.views.GridCellContainer']]"
		[global::Android.Runtime.RegisterAttribute ("updateContent", "(Lcom/devexpress/dxgrid/views/GridCellContainer;)V", "GetUpdateContent_Lcom_devexpress_dxgrid_views_GridCellContainer_Handler")]
		protected virtual unsafe void UpdateContent (global::DevExpress.Android.Grid.Views.GridCellContainer? container) {
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null container is passed to Java as a null reference.
				__args [0] = new Java.Interop.JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateContent.(Lcom/devexpress/dxgrid/views/GridCellContainer;)V", this, __args);
			} finally {
				// Keeps the container's wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (container);
			}
		}

	}
}
