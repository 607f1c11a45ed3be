/*
 * A managed wrapper around the Java grid action adapter class, exposing it as IGridAction so .NET
 * code can forward grid events and queries to Java. Each method packs its arguments into a
 * stack-allocated JNI argument array and calls the Java method through the shared static
 * peer-members object, looked up by its name plus JNI signature string. Returned Java booleans
 * come back directly as C# bools. Instances either wrap an existing Java object handed over by the
 * runtime, or create a new Java adapter around a supplied IGridAction.
 */
using Android.Runtime;
using Android.Views;

using AndroidX.RecyclerView.Widget;

using DevExpress.Android.Grid.Models;
using DevExpress.Android.Grid.Providers;

using System;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Android.Grid.Layout {

	/// <summary>
	/// The Register attribute binds this type to the Java class path. DoNotGenerateAcw=true means
	/// no Java callable wrapper is built for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/layout/GridActionAdapter", DoNotGenerateAcw=true)]
	public sealed class GridActionAdapter : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGridAction {
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base Java.Lang.Object machinery at this class's member cache, so every
			// invoke resolves against the Java adapter class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the JNI class handle of the Java adapter, taken from the same cached peer
			// type as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with the member cache.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base class_ref so code asking this type for its Java class gets the adapter
		/// class handle, not Java.Lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the incoming reference.
		/// </summary>
		internal GridActionAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One cache for all instances; it resolves and keeps the Java class and method IDs keyed
		/// by "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/dxgrid/layout/GridActionAdapter", typeof (GridActionAdapter));

		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/dxgrid/providers/GridAction;)V", "")]
		public unsafe GridActionAdapter (global::DevExpress.Android.Grid.Providers.IGridAction gridAction) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is called with a zero handle, so Handle is normally zero here. A nonzero
			// handle means a Java peer is already attached, and creating a second Java object
			// would orphan it.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null gridAction is passed as a Java null. Any other value must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (gridAction == null ? IntPtr.Zero : ((global::Java.Lang.Object) gridAction).Handle);
				// Allocates the Java object for the "(GridAction)V" constructor. GetType() lets a
				// derived managed type be matched to the right Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/dxgrid/providers/GridAction;)V", GetType (), __args);
				// Takes ownership of the returned local reference. The handle must be set before
				// the next call so that Java calls made during construction can reach this managed
				// peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the Java constructor with the same arguments
				// if StartCreateInstance only allocated.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/dxgrid/providers/GridAction;)V", this, __args);
			} finally {
				// Keeps gridAction reachable until the native call finishes, so its handle stays
				// valid while Java reads it.
				global::System.GC.KeepAlive (gridAction);
			}
		}

		[global::Android.Runtime.Register ("canDragRow", "(I)Z", "")]
		public unsafe bool CanDragRow (int rowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rowIndex);
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("canDragRow.(I)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("canDropRow", "(II)Z", "")]
		public unsafe bool CanDropRow (int sourceRowIndex, int targetRowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sourceRowIndex);
				__args [1] = new JniArgumentValue (targetRowIndex);
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("canDropRow.(II)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("canLoadMore", "()Z", "")]
		public unsafe bool CanLoadMore ()
		{
			try {
				// A null argument array is passed because the "()Z" signature takes no parameters.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("canLoadMore.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("canPullToRefresh", "()Z", "")]
		public unsafe bool CanPullToRefresh ()
		{
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("canPullToRefresh.()Z", this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("cellDoubleTap", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "")]
		public unsafe void CellDoubleTap (global::DevExpress.Android.Grid.Models.GridElement gridElement, int rowVisibleIndex, int columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The element goes over as its Java handle, or null. The two ints follow in
				// signature order: row visible index, then column index.
				__args [0] = new JniArgumentValue (gridElement == null ? IntPtr.Zero : ((global::Java.Lang.Object) gridElement).Handle);
				__args [1] = new JniArgumentValue (rowVisibleIndex);
				__args [2] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cellDoubleTap.(Lcom/devexpress/dxgrid/models/GridElement;II)V", this, __args);
			} finally {
				// Keeps the element alive past the native call, as in the other cell callbacks.
				global::System.GC.KeepAlive (gridElement);
			}
		}

		[global::Android.Runtime.Register ("cellLongPress", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "")]
		public unsafe void CellLongPress (global::DevExpress.Android.Grid.Models.GridElement gridElement, int rowVisibleIndex, int columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (gridElement == null ? IntPtr.Zero : ((global::Java.Lang.Object) gridElement).Handle);
				__args [1] = new JniArgumentValue (rowVisibleIndex);
				__args [2] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cellLongPress.(Lcom/devexpress/dxgrid/models/GridElement;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (gridElement);
			}
		}

		[global::Android.Runtime.Register ("cellTap", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "")]
		public unsafe void CellTap (global::DevExpress.Android.Grid.Models.GridElement gridElement, int rowVisibleIndex, int columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (gridElement == null ? IntPtr.Zero : ((global::Java.Lang.Object) gridElement).Handle);
				__args [1] = new JniArgumentValue (rowVisibleIndex);
				__args [2] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cellTap.(Lcom/devexpress/dxgrid/models/GridElement;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (gridElement);
			}
		}

		[global::Android.Runtime.Register ("cellTapConfirmed", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "")]
		public unsafe void CellTapConfirmed (global::DevExpress.Android.Grid.Models.GridElement gridElement, int rowVisibleIndex, int columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (gridElement == null ? IntPtr.Zero : ((global::Java.Lang.Object) gridElement).Handle);
				__args [1] = new JniArgumentValue (rowVisibleIndex);
				__args [2] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cellTapConfirmed.(Lcom/devexpress/dxgrid/models/GridElement;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (gridElement);
			}
		}

		[global::Android.Runtime.Register ("closeEditor", "(Z)Z", "")]
		public unsafe bool CloseEditor (bool applyChanges)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (applyChanges);
				// Z in "(Z)Z" marshals applyChanges as a Java boolean; the Java method's boolean
				// result is returned unchanged.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("closeEditor.(Z)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("dropRow", "(II)V", "")]
		public unsafe void DropRow (int sourceRowIndex, int targetRowIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sourceRowIndex);
				__args [1] = new JniArgumentValue (targetRowIndex);
				// The argument order, source then target, matches "(II)V"; swapping them would
				// move the wrong row.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("dropRow.(II)V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("loadMore", "()V", "")]
		public unsafe void LoadMore ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadMore.()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("pullTeRefresh", "()V", "")]
		public unsafe void PullTeRefresh ()
		{
			try {
				// The Java method name is "pullTeRefresh", and the lookup key must keep that exact
				// spelling to resolve.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("pullTeRefresh.()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("selectionChanged", "(Landroid/view/View;II)V", "")]
		public unsafe void SelectionChanged (global::Android.Views.View cellView, int rowIndex, int columnIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The cell view is passed by its Java handle; unlike the cell callbacks, this one
				// takes an android View rather than a GridElement.
				__args [0] = new JniArgumentValue (cellView == null ? IntPtr.Zero : ((global::Java.Lang.Object) cellView).Handle);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue (columnIndex);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("selectionChanged.(Landroid/view/View;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cellView);
			}
		}

		[global::Android.Runtime.Register ("swipeButtonShowing", "(ZII)Z", "")]
		public unsafe bool SwipeButtonShowing (bool leadingSwipe, int rowIndex, int swipeItemIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (leadingSwipe);
				__args [1] = new JniArgumentValue (rowIndex);
				__args [2] = new JniArgumentValue (swipeItemIndex);
				// "(ZII)Z" marshals leadingSwipe as a boolean, then the row and swipe item
				// indices. The Java boolean result is passed straight back.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("swipeButtonShowing.(ZII)Z", this, __args);
				return __rm;
			} finally {
			}
		}

	}
}
