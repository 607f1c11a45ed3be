/*
 * Exposes a Java layout object built from an owner view group, a view adapter and a swipe group,
 * and lets managed subclasses supply its orientation, size and two layout passes. Calls from
 * managed code to the concrete members go straight to this class's Java implementation. Java calls
 * to the four abstract members go through a handler that builds a cached delegate and forwards to
 * the managed override. Instances can also come from the Java Companion object's Create factory. A
 * Java layout with no managed subclass is wrapped by SwipeItemsLayoutInvoker, which forwards the
 * abstract members back to Java.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;
using Kotlin.Jvm.Internal;

namespace DevExpress.Android.CollectionView.Swipes {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipeItemsLayout", DoNotGenerateAcw=true)]
	public abstract class SwipeItemsLayout : global::Java.Lang.Object {
		/// <summary>
		/// Mirrors the Java constant registered under the same name; as a C# const, the value 1 is
		/// compiled into callers, so changing it on one side does not change the other.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_SCALE_DEFAULT_ITEM_SIZE")]
		public const float MaxScaleDefaultItemSize = 1f;

		/// <summary>
		/// Java-side constant with value 0; like the one above, it is fixed into callers at compile
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("MIN_SCALE_DEFAULT_ITEM_SIZE")]
		public const float MinScaleDefaultItemSize = 0f;

		/// <summary>
		/// The Register attribute names GetIsVerticalHandler, so a Java call to isVertical on a
		/// managed subclass reaches this getter through n_IsVertical.
		/// </summary>
		public abstract bool IsVertical {
			[global::Android.Runtime.Register ("isVertical", "()Z", "GetIsVerticalHandler")]
			get;
		}

		/// <summary>
		/// Java reaches this through the getSize handler below with a frame rectangle that may be
		/// null; the int result goes straight back to Java.
		/// </summary>
		[global::Android.Runtime.Register ("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
		protected abstract int GetSize(Rect? frame);

		/// <summary>
		/// Java reaches this through the end-to-start handler below, passing the viewport
		/// rectangle, which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("layoutFromEndToStart", "(Landroid/graphics/Rect;)V", "GetLayoutFromEndToStart_Landroid_graphics_Rect_Handler")]
		protected abstract void LayoutFromEndToStart(Rect? viewPort);

		/// <summary>
		/// Start-to-end counterpart of the method above, reached the same way through its own
		/// handler.
		/// </summary>
		[global::Android.Runtime.Register ("layoutFromStartToEnd", "(Landroid/graphics/Rect;)V", "GetLayoutFromStartToEnd_Landroid_graphics_Rect_Handler")]
		protected abstract void LayoutFromStartToEnd(Rect? viewPort);

		[global::Android.Runtime.Register ("Companion")]
		public static DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout.CompanionStatic Companion {
			get {
				// Reads the Java static Companion field on every access and wraps the returned
				// reference; the trailing ! assumes that Java never leaves that field null.
				return global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/dxlistview/swipes/SwipeItemsLayout$Companion;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Peer table for the abstract Java class; the concrete members below find their Java
		/// methods here by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipeItemsLayout", typeof (SwipeItemsLayout));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegates for the four Java-to-managed callbacks; each is built on first use by the
		/// matching Get...Handler method and then reused.
		/// </summary>
		static Delegate? cb_isVertical;
		static Delegate? cb_getSize_Landroid_graphics_Rect_;
		static Delegate? cb_layoutFromEndToStart_Landroid_graphics_Rect_;
		static Delegate? cb_layoutFromStartToEnd_Landroid_graphics_Rect_;
		#pragma warning restore 0169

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
		/// Used by the runtime and by subclasses to wrap a Java instance that already exists, with
		/// transfer deciding who owns the reference.
		/// </summary>
		protected SwipeItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", "")]
		public unsafe SwipeItemsLayout (global::Android.Views.ViewGroup? owner, global::DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter? viewAdapter, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? swipeGroup)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the handle is already set, which happens when an
			// existing Java object is being given this managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null argument is passed as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((viewAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewAdapter).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
				// Passes the runtime type, so a managed subclass is created as its own registered
				// Java class rather than as the abstract base.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", this, __args);
			} finally {
				// Keeps the three arguments reachable until the constructor calls above are done
				// with their handles.
				global::System.GC.KeepAlive (owner);
				global::System.GC.KeepAlive (viewAdapter);
				global::System.GC.KeepAlive (swipeGroup);
			}
		}

		/// <summary>
		/// Returns the isVertical delegate, creating it only on the first request; the runtime
		/// finds this method by the name given in the Register attribute.
		/// </summary>
		static Delegate GetIsVerticalHandler ()
		{
			if (cb_isVertical == null)
				cb_isVertical = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsVertical);
			return cb_isVertical;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer for the Java this reference without
		/// taking ownership, because the JNI caller still owns it, and then returns the managed
		/// override's answer.
		/// </summary>
		static bool n_IsVertical (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsVertical;
		}

		[global::Android.Runtime.Register ("calculateItemSize", "(II)I", "")]
		protected unsafe int CalculateItemSize (int index, int currentOffset)
		{
			// Passes the item index and current offset to Java and returns its int unchanged; the
			// call is nonvirtual, so it runs this class's Java body even on a Java subclass.
			const string __id = "calculateItemSize.(II)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (index);
				__args [1] = new global::Java.Interop.JniArgumentValue (currentOffset);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			const string __id = "clear.()V";
			try {
				// Nonvirtual call to the Java clear method, with no arguments or result.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("findElementBy", "(Landroid/graphics/Point;)Lcom/devexpress/dxlistview/layouts/LayoutElement;", "")]
		public unsafe global::DevExpress.Android.CollectionView.Layouts.LayoutElement? FindElementBy (global::Android.Graphics.Point? point)
		{
			const string __id = "findElementBy.(Landroid/graphics/Point;)Lcom/devexpress/dxlistview/layouts/LayoutElement;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null point is sent as a zero handle; the result may be null, and the wrapper
				// takes over the returned local reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Layouts.LayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (point);
			}
		}

		static Delegate GetGetSize_Landroid_graphics_Rect_Handler ()
		{
			// The delegate is built once and cached in the static field for later registrations.
			if (cb_getSize_Landroid_graphics_Rect_ == null)
				cb_getSize_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSize_Landroid_graphics_Rect_);
			return cb_getSize_Landroid_graphics_Rect_;
		}

		static int n_GetSize_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frame)
		{
			// Wraps both the Java this reference and the incoming frame without owning them, since
			// the JNI caller keeps those references, and then calls the managed override.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? frame = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_frame, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetSize (frame);
			return __ret;
		}

		static Delegate GetLayoutFromEndToStart_Landroid_graphics_Rect_Handler ()
		{
			// Same lazy caching as the other handlers, for the end-to-start pass.
			if (cb_layoutFromEndToStart_Landroid_graphics_Rect_ == null)
				cb_layoutFromEndToStart_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LayoutFromEndToStart_Landroid_graphics_Rect_);
			return cb_layoutFromEndToStart_Landroid_graphics_Rect_;
		}

		static void n_LayoutFromEndToStart_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The viewport is wrapped but not owned before it is handed to the managed override.
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			__this.LayoutFromEndToStart (viewPort);
		}

		static Delegate GetLayoutFromStartToEnd_Landroid_graphics_Rect_Handler ()
		{
			// Same lazy caching, for the start-to-end pass.
			if (cb_layoutFromStartToEnd_Landroid_graphics_Rect_ == null)
				cb_layoutFromStartToEnd_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LayoutFromStartToEnd_Landroid_graphics_Rect_);
			return cb_layoutFromStartToEnd_Landroid_graphics_Rect_;
		}

		static void n_LayoutFromStartToEnd_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewPort)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same forwarding as the end-to-start callback, to the start-to-end override.
			global::Android.Graphics.Rect? viewPort = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_viewPort, JniHandleOwnership.DoNotTransfer);
			__this.LayoutFromStartToEnd (viewPort);
		}

		[global::Android.Runtime.Register ("layoutSubviews", "()V", "")]
		public unsafe void LayoutSubviews ()
		{
			const string __id = "layoutSubviews.()V";
			try {
				// Nonvirtual call into the Java layoutSubviews, with no arguments or result.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("measureSubviews", "(Lcom/devexpress/dxlistview/core/DXSize;)Lcom/devexpress/dxlistview/core/DXSize;", "")]
		public unsafe global::DevExpress.Android.CollectionView.Core.DXSize MeasureSubviews (global::DevExpress.Android.CollectionView.Core.DXSize? availableSize)
		{
			const string __id = "measureSubviews.(Lcom/devexpress/dxlistview/core/DXSize;)Lcom/devexpress/dxlistview/core/DXSize;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null available size is sent as a zero handle. The ! on the result relies on
				// Java always returning a size object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((availableSize == null) ? IntPtr.Zero : availableSize.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (availableSize);
			}
		}

		public unsafe int ContainerSize {
			[global::Android.Runtime.Register ("getContainerSize", "()I", "")]
			get {
				const string __id = "getContainerSize.()I";
				try {
					// This and the other read-only int properties below make a fresh nonvirtual
					// Java call on every read; nothing is cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int DefaultActionItemIndex {
			[global::Android.Runtime.Register ("getDefaultActionItemIndex", "()I", "")]
			get {
				const string __id = "getDefaultActionItemIndex.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int HalfMediumItemSize {
			[global::Android.Runtime.Register ("getHalfMediumItemSize", "()I", "")]
			get {
				const string __id = "getHalfMediumItemSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe SparseArray? Layouts {
			[global::Android.Runtime.Register ("getLayouts", "()Landroid/util/SparseArray;", "")]
			get {
				const string __id = "getLayouts.()Landroid/util/SparseArray;";
				try {
					// The returned SparseArray reference is wrapped with ownership transferred; a
					// null from Java comes back as null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe ViewGroup? Owner {
			[global::Android.Runtime.Register ("getOwner", "()Landroid/view/ViewGroup;", "")]
			get {
				const string __id = "getOwner.()Landroid/view/ViewGroup;";
				try {
					// Wraps the owner view group returned by Java, which may be null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe float ScaleDefaultItemSizeProgress {
			[global::Android.Runtime.Register ("getScaleDefaultItemSizeProgress", "()F", "")]
			get {
				const string __id = "getScaleDefaultItemSizeProgress.()F";
				try {
					// Reads the current value from Java on every access.
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setScaleDefaultItemSizeProgress", "(F)V", "")]
			set {
				const string __id = "setScaleDefaultItemSizeProgress.(F)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The value goes to Java unchanged; no check is made on the managed side.
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? SwipeGroup {
			[global::Android.Runtime.Register ("getSwipeGroup", "()Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;", "")]
			get {
				const string __id = "getSwipeGroup.()Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;";
				try {
					// Wraps the swipe group returned by Java, which may be null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the Java companion object reached through the static Companion property; its
		/// Create method returns new layouts.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipeItemsLayout$Companion", DoNotGenerateAcw=true)]
		public sealed class CompanionStatic : global::Java.Lang.Object {
			/// <summary>
			/// Separate peer table for the companion class, so its methods are looked up there and
			/// not in the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipeItemsLayout$Companion", typeof (CompanionStatic));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			internal CompanionStatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe CompanionStatic (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same existing-handle check as the outer constructor, for the case where a Java
				// companion is being given this peer.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The marker argument selects this Java constructor overload; null is sent as
					// a zero handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			[global::Android.Runtime.Register ("create", "(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Lcom/devexpress/dxlistview/swipes/SwipeItemsLayout;", "")]
			public unsafe DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout? Create (global::Android.Views.ViewGroup? owner, global::DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter? viewAdapter, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup? swipeGroup)
			{
				const string __id = "create.(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Lcom/devexpress/dxlistview/swipes/SwipeItemsLayout;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue ((viewAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewAdapter).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
					// Calls create on this companion instance; a Java result with no managed
					// subclass is wrapped through SwipeItemsLayoutInvoker, because the abstract
					// type cannot be instantiated.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (owner);
					global::System.GC.KeepAlive (viewAdapter);
					global::System.GC.KeepAlive (swipeGroup);
				}
			}
		}
	}

	/// <summary>
	/// Concrete wrapper for Java layouts that have no managed subclass; it implements the four
	/// abstract members by calling the Java object's own implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/swipes/SwipeItemsLayout", DoNotGenerateAcw=true)]
	internal class SwipeItemsLayoutInvoker : global::DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout {

		/// <summary>
		/// Registered against the same Java class as the base, but tied to this type, so
		/// ThresholdType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/SwipeItemsLayout", typeof (SwipeItemsLayoutInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public SwipeItemsLayoutInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override unsafe bool IsVertical {
			[global::Android.Runtime.Register ("isVertical", "()Z", "GetIsVerticalHandler")]
			get {
				const string __id = "isVertical.()Z";
				try {
					// Abstract-method invocation dispatches virtually, reaching whichever Java
					// subclass implements isVertical, unlike the nonvirtual calls in the base
					// class.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("getSize", "(Landroid/graphics/Rect;)I", "GetGetSize_Landroid_graphics_Rect_Handler")]
		protected override unsafe int GetSize (global::Android.Graphics.Rect? frame)
		{
			const string __id = "getSize.(Landroid/graphics/Rect;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null frame is sent as a zero handle; KeepAlive holds the managed frame until
				// Java returns.
				__args [0] = new global::Java.Interop.JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		[global::Android.Runtime.Register ("layoutFromEndToStart", "(Landroid/graphics/Rect;)V", "GetLayoutFromEndToStart_Landroid_graphics_Rect_Handler")]
		protected override unsafe void LayoutFromEndToStart (global::Android.Graphics.Rect? viewPort)
		{
			const string __id = "layoutFromEndToStart.(Landroid/graphics/Rect;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				// Virtual dispatch to the Java object's own end-to-start pass.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

		[global::Android.Runtime.Register ("layoutFromStartToEnd", "(Landroid/graphics/Rect;)V", "GetLayoutFromStartToEnd_Landroid_graphics_Rect_Handler")]
		protected override unsafe void LayoutFromStartToEnd (global::Android.Graphics.Rect? viewPort)
		{
			const string __id = "layoutFromStartToEnd.(Landroid/graphics/Rect;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				// Virtual dispatch to the Java object's own start-to-end pass, with the same null
				// and lifetime handling.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

	}
}
