// Part of the stand-in for DevExpress's Android libraries: the arguments of ListViewListener's canLoadMore, which 010's IListViewListenerImplementor raises; a subscriber's Handled is the answer.
using System;

namespace DevExpress.Android.CollectionView {
	public partial class CanLoadMoreEventArgs : EventArgs {
		public CanLoadMoreEventArgs (bool handled)
		{
			Handled = handled;
		}

		public bool Handled { get; set; }
	}
}
