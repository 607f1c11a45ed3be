/*
 * Gathers the Java callbacks for grid user actions. Four can-checks return booleans, and three
 * void action callbacks match them by name. Four cell gesture callbacks share one argument list.
 * closeEditor and swipeButtonShowing return booleans, and selectionChanged passes an Android View
 * with two ints.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace DevExpress.Android.Grid.Providers
{
	[Register("com/devexpress/dxgrid/providers/GridAction", "", "DevExpress.Android.Grid.Providers.IGridActionInvoker")]
	public interface IGridAction : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// "(I)Z" means one int in and a boolean out.
		/// </summary>
		[Register("canDragRow", "(I)Z", "GetCanDragRow_IHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		bool CanDragRow (int p0);

		/// <summary>
		/// "(II)Z" means two ints in and a boolean out.
		/// </summary>
		[Register("canDropRow", "(II)Z", "GetCanDropRow_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		bool CanDropRow (int p0, int p1);

		/// <summary>
		/// Takes no arguments and returns a boolean ("()Z"), as does canPullToRefresh.
		/// </summary>
		[Register("canLoadMore", "()Z", "GetCanLoadMoreHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		bool CanLoadMore ();

		[Register("canPullToRefresh", "()Z", "GetCanPullToRefreshHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		bool CanPullToRefresh ();

		/// <summary>
		/// cellDoubleTap, cellLongPress, cellTap and cellTapConfirmed all have the signature
		/// "(Lcom/devexpress/dxgrid/models/GridElement;II)V". Only their Java method names tell
		/// them apart.
		/// </summary>
		[Register("cellDoubleTap", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "GetCellDoubleTap_Lcom_devexpress_dxgrid_models_GridElement_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		void CellDoubleTap (DevExpress.Android.Grid.Models.GridElement p0, int p1, int p2);

		[Register("cellLongPress", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "GetCellLongPress_Lcom_devexpress_dxgrid_models_GridElement_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		void CellLongPress (DevExpress.Android.Grid.Models.GridElement p0, int p1, int p2);

		[Register("cellTap", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "GetCellTap_Lcom_devexpress_dxgrid_models_GridElement_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		void CellTap (DevExpress.Android.Grid.Models.GridElement p0, int p1, int p2);

		[Register("cellTapConfirmed", "(Lcom/devexpress/dxgrid/models/GridElement;II)V", "GetCellTapConfirmed_Lcom_devexpress_dxgrid_models_GridElement_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		void CellTapConfirmed (DevExpress.Android.Grid.Models.GridElement p0, int p1, int p2);

		/// <summary>
		/// "(Z)Z" means a boolean in and a boolean out.
		/// </summary>
		[Register("closeEditor", "(Z)Z", "GetCloseEditor_ZHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		bool CloseEditor (bool p0);

		/// <summary>
		/// Takes two ints and returns nothing, per "(II)V".
		/// </summary>
		[Register("dropRow", "(II)V", "GetDropRow_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		void DropRow (int p0, int p1);

		[Register("loadMore", "()V", "GetLoadMoreHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		void LoadMore ();

		/// <summary>
		/// The Register name must equal the Java method name pullTeRefresh, or the binding will not
		/// resolve.
		/// </summary>
		[Register("pullTeRefresh", "()V", "GetPullTeRefreshHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		void PullTeRefresh ();

		/// <summary>
		/// Passes an Android View and two ints, per "(Landroid/view/View;II)V".
		/// </summary>
		[Register("selectionChanged", "(Landroid/view/View;II)V", "GetSelectionChanged_Landroid_view_View_IIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		void SelectionChanged (global::Android.Views.View p0, int p1, int p2);

		/// <summary>
		/// "(ZII)Z" means a boolean, then two ints, and a boolean return.
		/// </summary>
		[Register("swipeButtonShowing", "(ZII)Z", "GetSwipeButtonShowing_ZIIHandler:DevExpress.Android.Grid.Providers.IGridActionInvoker, DevExpress.Android.Grid")]
		bool SwipeButtonShowing (bool p0, int p1, int p2);
	}
}
