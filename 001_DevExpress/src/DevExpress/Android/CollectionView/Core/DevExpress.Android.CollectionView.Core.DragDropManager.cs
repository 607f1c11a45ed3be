/*
 * Exposes a Java drag-and-drop controller for list items to managed code by forwarding each
 * property, method and event through JNI to the Java object behind this wrapper's handle. The
 * constructor, the property accessors and the methods Cancel, MoveItem, Process and
 * StopDraggingProcess call Java nonvirtually. The five gesture callbacks Down, Move, OnLongPress,
 * OnSingleTapUp and Up use virtual dispatch and also have static n_ entry points, so Java calls
 * can reach managed overrides. All eight events share one listener implementor, which is created
 * on first subscription and installed through the ListViewListener setter. Object arguments cross
 * as JNI handles, with null sent as a zero handle, and each is kept alive until its call returns.
 */
using System;
using Android.Runtime;
using System.Data.Common;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using DevExpress.Android.Core;

namespace DevExpress.Android.CollectionView.Core {
	/// <remarks><para>Provides functionality that allows an end user to re-order list items using drag &amp; drop gestures.</para></remarks>
	/// <since>22.2</since>
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/DragDropManager", DoNotGenerateAcw=true)]
	public partial class DragDropManager : global::Java.Lang.Object, global::DevExpress.Android.CollectionView.Core.IGestureInteractionListener {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']"
		[global::Android.Runtime.RegisterAttribute ("Companion")]
		public static global::DevExpress.Android.CollectionView.Core.DragDropManager.CompanionStatic Companion {
			get {
				// Each read fetches the static Companion field again through JNI; GetObject takes
				// ownership of the returned local reference and yields the managed peer for it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DragDropManager.CompanionStatic> (_members.StaticFields.GetObjectValue ("Companion.Lcom/devexpress/dxlistview/core/DragDropManager$Companion;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by all instances; it binds to the Java class and caches the method and field
		/// lookups keyed by the name-and-signature ids used throughout this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/core/DragDropManager", typeof (DragDropManager));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These overrides hand the shared member table, the Java class handle and the managed type
		/// to the base Java.Lang.Object, which compares them with the runtime type when dispatching
		/// calls on this peer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberDeclarationsShouldMatchApiXml", "*")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberDeclarationsShouldMatchApiXml", "*")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberDeclarationsShouldMatchApiXml", "*")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating a new object; the runtime uses it
		/// to wrap instances that already live on the Java side, with transfer deciding who owns
		/// the reference.
		/// </summary>
		protected DragDropManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One cached marshalling delegate per overridable gesture callback, filled lazily by the
		/// matching Get..._Handler method and reused for every later registration.
		/// </summary>
		static Delegate cb_down_Landroid_view_MotionEvent_;
		static Delegate cb_move_Landroid_view_MotionEvent_;
		static Delegate cb_onLongPress_Landroid_view_MotionEvent_;
		static Delegate cb_onSingleTapUp_Landroid_view_MotionEvent_;
		static Delegate cb_up_Landroid_view_MotionEvent_;

	
		/// <since>22.2</since>
		/// <java-name>
		/// com/devexpress/dxlistview/core/DragDropManager
		/// </java-name>
		[Register (".ctor", "(Landroid/content/Context;Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;Lcom/devexpress/dxlistview/core/ScrollingHelper;Lcom/devexpress/dxlistview/IVirtualScrollView;)V", "")]
		public unsafe DragDropManager (global::Android.Content.Context context, DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout layout, global::DevExpress.Android.CollectionView.Core.DXAsyncViewAdapter adapter, global::DevExpress.Android.CollectionView.Core.ScrollingHelper scrollingHelper, global::DevExpress.Android.CollectionView.IVirtualScrollView scrollView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (base.Handle != IntPtr.Zero)
				return;

			try {
				 // Five slots, one per constructor parameter in signature order; a null argument
				 // is passed as a zero handle.
				 JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (layout == null ? IntPtr.Zero : ((global::Java.Lang.Object) layout).Handle);
				__args [2] = new JniArgumentValue (adapter == null ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [3] = new JniArgumentValue (scrollingHelper == null ? IntPtr.Zero : ((global::Java.Lang.Object) scrollingHelper).Handle);
				__args [4] = new JniArgumentValue (scrollView == null ? IntPtr.Zero : ((global::Java.Lang.Object) scrollView).Handle);
				// StartCreateInstance returns the new Java reference for the runtime type,
				// SetHandle takes ownership of that local reference, and FinishCreateInstance
				// completes construction with the same arguments, so the handle is bound before
				// that final step.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;Lcom/devexpress/dxlistview/core/ScrollingHelper;Lcom/devexpress/dxlistview/IVirtualScrollView;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;Lcom/devexpress/dxlistview/core/ScrollingHelper;Lcom/devexpress/dxlistview/IVirtualScrollView;)V", this, __args);
			} finally {
			      // Each KeepAlive keeps an argument's managed peer reachable until the JNI calls
			      // have read its handle, including when construction throws.
			      GC.KeepAlive (context);
			      GC.KeepAlive (layout);
			      GC.KeepAlive (adapter);
			      GC.KeepAlive (scrollingHelper);
			      GC.KeepAlive (scrollView);
			}
		}


		/// <summary>
		/// Both accessors call getAdapter and setAdapter nonvirtually, so a managed subclass cannot
		/// change what they do through this wrapper.
		/// </summary>
		public unsafe global::DevExpress.Android.CollectionView.Core.DXAsyncViewAdapter Adapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='getAdapter' and count(parameter)=0]"
			[Register ("getAdapter", "()Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;", "")]
			get {
				const string __id = "getAdapter.()Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the returned local reference and yields the
					// managed peer; a zero handle from Java comes back as null.
					return global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Core.DXAsyncViewAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='setAdapter' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.core.DXAsyncViewAdapter']]"
			[Register ("setAdapter", "(Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;)V", "")]
			set {
				const string __id = "setAdapter.(Lcom/devexpress/dxlistview/core/DXAsyncViewAdapter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null adapter is passed as a zero handle rather than rejected here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's peer reachable until setAdapter has been invoked with its
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Booleans cross JNI as primitive values, so neither accessor needs handle conversion,
		/// ownership transfer or KeepAlive.
		/// </summary>
		public unsafe bool AnimationEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='getAnimationEnabled' and count(parameter)=0]"
			[Register ("getAnimationEnabled", "()Z", "")]
			get {
				const string __id = "getAnimationEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='setAnimationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAnimationEnabled", "(Z)V", "")]
			set {
				const string __id = "setAnimationEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only: only the Java getter is bound, so the flag cannot be assigned from managed
		/// code.
		/// </summary>
		public unsafe bool IsInDraggingProcess {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='isInDraggingProcess' and count(parameter)=0]"
			[Register ("isInDraggingProcess", "()Z", "")]
			get {
				const string __id = "isInDraggingProcess.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as Adapter: the getter wraps the returned reference with
		/// ownership transfer, and the setter sends null as a zero handle.
		/// </summary>
		public unsafe global::DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout Layout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='getLayout' and count(parameter)=0]"
			[Register ("getLayout", "()Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;", "")]
			get {
				const string __id = "getLayout.()Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A zero handle from getLayout yields null instead of a wrapper.
					return global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='setLayout' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.layouts.ComplexItemsLayout']]"
			[Register ("setLayout", "(Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;)V", "")]
			set {
				const string __id = "setLayout.(Lcom/devexpress/dxlistview/layouts/ComplexItemsLayout;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned layout's peer alive until setLayout has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Holds the shared listener implementor weakly; EventHelper reads and replaces it on every
		/// add and remove for all eight events below.
		/// </summary>
		WeakReference weak_implementor___SetListViewListener;

		public event global::System.EventHandler<global::DevExpress.Android.CollectionView.CanDropEventArgs> CanDrop {
			// EventHelper reuses the implementor held in the weak reference. If there is none, it
			// builds one with __CreateIListViewListenerImplementor and assigns it to
			// ListViewListener before adding this handler, which replaces any listener previously
			// set on the Java side.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.CanDropHandler += value);
			}
			// The handler is detached from the implementor, and ListViewListener is set to null
			// only when IListViewListenerImplementor.__IsEmpty reports the implementor empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						global::DevExpress.Android.CollectionView.IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.CanDropHandler -= value);
			}
		}

		public event global::System.EventHandler<global::DevExpress.Android.CollectionView.CanLoadMoreEventArgs> CanLoadMore {
			// Same shared-implementor pattern as CanDrop; only the CanLoadMoreHandler delegate on
			// the implementor changes.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.CanLoadMoreHandler += value);
			}
			// Removing this handler clears ListViewListener only if __IsEmpty finds the shared
			// implementor empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						global::DevExpress.Android.CollectionView.IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.CanLoadMoreHandler -= value);
			}
		}

		public event global::System.EventHandler<global::DevExpress.Android.CollectionView.CanPullToRefreshEventArgs> CanPullToRefresh {
			// For example, subscribing here after CanDrop already has a handler finds the live
			// implementor and adds to CanPullToRefreshHandler without calling the ListViewListener
			// setter again.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.CanPullToRefreshHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						global::DevExpress.Android.CollectionView.IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.CanPullToRefreshHandler -= value);
			}
		}

		public event global::System.EventHandler<global::DevExpress.Android.CollectionView.CanStartDragEventArgs> CanStartDrag {
			// Shares the single implementor; the handler lands in CanStartDragHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.CanStartDragHandler += value);
			}
			// Detaches from CanStartDragHandler; the Java listener stays installed while __IsEmpty
			// reports the implementor non-empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						global::DevExpress.Android.CollectionView.IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.CanStartDragHandler -= value);
			}
		}

		public event global::System.EventHandler<global::DevExpress.Android.CollectionView.DropEventArgs> Drop {
			// Adds to DropHandler on the shared implementor, creating and installing the
			// implementor first if none is held.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.DropHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						global::DevExpress.Android.CollectionView.IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.DropHandler -= value);
			}
		}

		public event global::System.EventHandler<global::DevExpress.Android.CollectionView.ItemTapEventArgs> ItemTap {
			// Adds to ItemTapHandler on the same implementor used by every other event here.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.ItemTapHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						global::DevExpress.Android.CollectionView.IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.ItemTapHandler -= value);
			}
		}

		public event global::System.EventHandler LoadMore {
			// A plain EventHandler event, but it is still routed through the shared implementor's
			// LoadMoreHandler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.LoadMoreHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						global::DevExpress.Android.CollectionView.IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.LoadMoreHandler -= value);
			}
		}

		public event global::System.EventHandler PullToRefresh {
			// Adds to PullToRefreshHandler on the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						__CreateIListViewListenerImplementor,
						__v => ListViewListener = __v,
						__h => __h.PullToRefreshHandler += value);
			}
			// Unsubscribing the last remaining handler across all eight events is what sets
			// ListViewListener to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Android.CollectionView.IListViewListener, global::DevExpress.Android.CollectionView.IListViewListenerImplementor> (
						ref weak_implementor___SetListViewListener,
						global::DevExpress.Android.CollectionView.IListViewListenerImplementor.__IsEmpty,
						__v => ListViewListener = null,
						__h => __h.PullToRefreshHandler -= value);
			}
		}

		IListViewListenerImplementor __CreateIListViewListenerImplementor ()
		{
			// Passes this manager to the implementor; EventHelper calls this factory only when the
			// weak reference holds no live implementor.
			return new IListViewListenerImplementor (this);
		}


		/// <summary>
		/// Assigning this directly replaces the Java-side listener that the events installed, and
		/// later subscriptions reuse the implementor in the weak reference without reinstalling it.
		/// </summary>
		public unsafe global::DevExpress.Android.CollectionView.IListViewListener ListViewListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='getListViewListener' and count(parameter)=0]"
			[Register ("getListViewListener", "()Lcom/devexpress/dxlistview/ListViewListener;", "")]
			get {
				const string __id = "getListViewListener.()Lcom/devexpress/dxlistview/ListViewListener;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned reference is wrapped as the interface type, with ownership
					// taken; a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.IListViewListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='setListViewListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxlistview.ListViewListener']]"
			[Register ("setListViewListener", "(Lcom/devexpress/dxlistview/ListViewListener;)V", "")]
			set {
				const string __id = "setListViewListener.(Lcom/devexpress/dxlistview/ListViewListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle, which is also how the event remove path
					// clears the listener.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only: only the Java getter is bound, and the result is wrapped as a managed peer
		/// with ownership transfer.
		/// </summary>
		public unsafe global::DevExpress.Android.CollectionView.Core.MotionDirection MotionDirection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='getMotionDirection' and count(parameter)=0]"
			[Register ("getMotionDirection", "()Lcom/devexpress/dxlistview/core/MotionDirection;", "")]
			get {
				const string __id = "getMotionDirection.()Lcom/devexpress/dxlistview/core/MotionDirection;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<DevExpress.Android.CollectionView.Core.MotionDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			try {
				// A nonvirtual call with no arguments, so the Java cancel implementation runs
				// regardless of any managed subclass.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='down' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("down", "(Landroid/view/MotionEvent;)V", "GetDown_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void Down (global::Android.Views.MotionEvent? e)
		{
			// Unlike the nonvirtual members, this uses InvokeVirtualVoidMethod, whose dispatch
			// depends on this object's runtime type, matching the C# method being virtual.
			const string __id = "down.(Landroid/view/MotionEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the motion event's peer alive until the Java call has used its handle.
				GC.KeepAlive (e);
			}
		}

		static Delegate GetDown_Landroid_view_MotionEvent_Handler ()
		{
			// Builds the marshalling delegate for n_Down once and caches it; the Register
			// attribute on Down names this method, so the runtime calls it when binding the Java
			// down method to a managed override.
			if (cb_down_Landroid_view_MotionEvent_ == null)
				cb_down_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Down_Landroid_view_MotionEvent_);
			return cb_down_Landroid_view_MotionEvent_;
		}

		static void n_Down_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Entry point for Java calls to down: both objects are resolved with DoNotTransfer
			// because the references belong to the caller's JNI frame, and the null-forgiving
			// operator assumes the instance resolves.
			global::DevExpress.Android.CollectionView.Core.DragDropManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Down, so a managed override runs when Java invokes down on a
			// managed subclass.
			__this.Down (e);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='move' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("move", "(Landroid/view/MotionEvent;)Z", "GetMove_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Move (global::Android.Views.MotionEvent? e)
		{
			const string __id = "move.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Same dispatch as Down, but the Java boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		static Delegate GetMove_Landroid_view_MotionEvent_Handler ()
		{
			// Caches the delegate for n_Move using the boolean-returning marshalling signature.
			if (cb_move_Landroid_view_MotionEvent_ == null)
				cb_move_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Move_Landroid_view_MotionEvent_);
			return cb_move_Landroid_view_MotionEvent_;
		}

		static bool n_Move_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::DevExpress.Android.CollectionView.Core.DragDropManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// The override's boolean result is passed straight back to the Java caller.
			bool __ret = __this.Move (e);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='moveItem' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Runnable'] and parameter[4][@type='java.lang.Runnable']]"
		[Register ("moveItem", "(IILjava/lang/Runnable;Ljava/lang/Runnable;)V", "")]
		public unsafe void MoveItem (int fromIndex, int toIndex, global::Java.Lang.IRunnable? updateSource, global::Java.Lang.IRunnable? completeAction)
		{
			// fromIndex and toIndex are passed as plain ints with no range check on this side;
			// each runnable is sent as its handle, with null as a zero handle.
			const string __id = "moveItem.(IILjava/lang/Runnable;Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (fromIndex);
				__args [1] = new JniArgumentValue (toIndex);
				__args [2] = new JniArgumentValue ((updateSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateSource).Handle);
				__args [3] = new JniArgumentValue ((completeAction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completeAction).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both runnables stay reachable until the moveItem call returns.
				GC.KeepAlive (updateSource);
				GC.KeepAlive (completeAction);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onLongPress", "(Landroid/view/MotionEvent;)V", "GetOnLongPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnLongPress (global::Android.Views.MotionEvent? e)
		{
			const string __id = "onLongPress.(Landroid/view/MotionEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Virtual dispatch like Down; the event handle may be zero when e is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		static Delegate GetOnLongPress_Landroid_view_MotionEvent_Handler ()
		{
			// Caches the delegate for n_OnLongPress on first request and reuses it afterwards.
			if (cb_onLongPress_Landroid_view_MotionEvent_ == null)
				cb_onLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLongPress_Landroid_view_MotionEvent_);
			return cb_onLongPress_Landroid_view_MotionEvent_;
		}

		static void n_OnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Resolves the managed instance and event from borrowed JNI references without taking
			// ownership, then calls the virtual OnLongPress.
			global::DevExpress.Android.CollectionView.Core.DragDropManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnLongPress (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='onSingleTapUp' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("onSingleTapUp", "(Landroid/view/MotionEvent;)Z", "GetOnSingleTapUp_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnSingleTapUp (global::Android.Views.MotionEvent? e)
		{
			const string __id = "onSingleTapUp.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Virtual dispatch like Move, returning the Java boolean as is.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		static Delegate GetOnSingleTapUp_Landroid_view_MotionEvent_Handler ()
		{
			// Caches the delegate for n_OnSingleTapUp with the boolean-returning signature.
			if (cb_onSingleTapUp_Landroid_view_MotionEvent_ == null)
				cb_onSingleTapUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnSingleTapUp_Landroid_view_MotionEvent_);
			return cb_onSingleTapUp_Landroid_view_MotionEvent_;
		}

		static bool n_OnSingleTapUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Resolves the instance and event without taking ownership, and returns the virtual
			// OnSingleTapUp result to Java.
			global::DevExpress.Android.CollectionView.Core.DragDropManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnSingleTapUp (e);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='process' and count(parameter)=0]"
		[Register ("process", "()V", "")]
		public unsafe void Process ()
		{
			const string __id = "process.()V";
			try {
				// A nonvirtual call with no arguments or result; any work happens entirely on the
				// Java side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='stopDraggingProcess' and count(parameter)=0]"
		[Register ("stopDraggingProcess", "()V", "")]
		public unsafe void StopDraggingProcess ()
		{
			const string __id = "stopDraggingProcess.()V";
			try {
				// A nonvirtual call with no arguments; a managed subclass cannot override it
				// because the C# method is not virtual.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/class[@name='DragDropManager']/method[@name='up' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("up", "(Landroid/view/MotionEvent;)Z", "GetUp_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Up (global::Android.Views.MotionEvent? e)
		{
			const string __id = "up.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// Virtual dispatch like Move; the boolean from the Java up method is returned
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		static Delegate GetUp_Landroid_view_MotionEvent_Handler ()
		{
			// Caches the delegate for n_Up on first request; later registrations reuse the same
			// instance.
			if (cb_up_Landroid_view_MotionEvent_ == null)
				cb_up_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Up_Landroid_view_MotionEvent_);
			return cb_up_Landroid_view_MotionEvent_;
		}

		static bool n_Up_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Entry point for Java calls to up: resolves borrowed references without taking
			// ownership, calls the virtual Up, and returns its boolean to the Java caller.
			global::DevExpress.Android.CollectionView.Core.DragDropManager __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.CollectionView.Core.DragDropManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Up (e);
			return __ret;
		}
	}
}
