/*
 * Wraps a sealed Java layout class for swipe items that derives from the SwipeItemsLayout wrapper,
 * built from an owner ViewGroup, a DXSwipeItemsViewAdapter and a DXSwipeGroup. Each override
 * forwards straight to its Java method through this class's _members table with InvokeAbstract
 * calls, which dispatch virtually in Java. The class is sealed and every Register attribute names
 * no handler, so Java never calls back into managed code for these members. Rect arguments cross
 * as handles, with null sent as a zero handle, and are kept alive until the call returns.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxlistview/swipes/HorizontalSwipeItemsLayout", DoNotGenerateAcw=true)]
	public sealed class HorizontalSwipeItemsLayout : global::DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout {
		/// <summary>
		/// This type's own peer-members table; the overrides below look up their method IDs on this
		/// Java class rather than on the base type's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxlistview/swipes/HorizontalSwipeItemsLayout", typeof (HorizontalSwipeItemsLayout));

		/// <summary>
		/// Handle of this Java class; 'new' hides the base wrapper's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Reports this sealed type to the runtime as the managed type that matches the Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly and the runtime can wrap an existing Java reference as
		/// this type; transfer says whether that reference is taken over.
		/// </summary>
		internal HorizontalSwipeItemsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/constructor[@name='HorizontalSwipeItemsLayout' and count(parameter)=3 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeItemsViewAdapter'] and parameter[3][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
		[Register (".ctor", "(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", "")]
		public unsafe HorizontalSwipeItemsLayout (global::Android.Views.ViewGroup owner, global::DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter viewAdapter, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup swipeGroup) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java side already created the object and activated this
			// peer, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((owner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) owner).Handle);
				__args [1] = new JniArgumentValue ((viewAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewAdapter).Handle);
				__args [2] = new JniArgumentValue ((swipeGroup == null) ? IntPtr.Zero : ((global::Java.Lang.Object) swipeGroup).Handle);
				// Same creation order as the adapter: allocate, take over the local reference with
				// SetHandle, then finish construction. The three handles go in signature order:
				// owner, adapter, group.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;Lcom/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter;Lcom/devexpress/dxlistview/swipes/DXSwipeGroup;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (owner);
				global::System.GC.KeepAlive (viewAdapter);
				global::System.GC.KeepAlive (swipeGroup);
			}
		}

		/// <summary>
		/// Reads Java isVertical(); the empty third Register argument registers no callback, since
		/// a sealed class has no managed subclass to override it.
		/// </summary>
		public override unsafe bool IsVertical {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='isVertical' and count(parameter)=0]"
			[Register ("isVertical", "()Z", "")]
			get {
				const string __id = "isVertical.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='getSize' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("getSize", "(Landroid/graphics/Rect;)I", "")]
		protected override unsafe int GetSize (global::Android.Graphics.Rect frame)
		{
			const string __id = "getSize.(Landroid/graphics/Rect;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((frame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (frame);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='layoutFromEndToStart' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("layoutFromEndToStart", "(Landroid/graphics/Rect;)V", "")]
		protected override unsafe void LayoutFromEndToStart (global::Android.Graphics.Rect viewPort)
		{
			// The JNI signature (Rect)V means one Rect argument and no result; viewPort is kept
			// alive until Java returns.
			const string __id = "layoutFromEndToStart.(Landroid/graphics/Rect;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/class[@name='HorizontalSwipeItemsLayout']/method[@name='layoutFromStartToEnd' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("layoutFromStartToEnd", "(Landroid/graphics/Rect;)V", "")]
		protected override unsafe void LayoutFromStartToEnd (global::Android.Graphics.Rect viewPort)
		{
			// Same marshalling as LayoutFromEndToStart, against the Java layoutFromStartToEnd
			// method.
			const string __id = "layoutFromStartToEnd.(Landroid/graphics/Rect;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewPort == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewPort).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (viewPort);
			}
		}

	}
}
