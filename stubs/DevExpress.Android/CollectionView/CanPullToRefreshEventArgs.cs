// Part of the stand-in for DevExpress's Android libraries: the arguments of ListViewListener's canPullToRefresh, which 010's IListViewListenerImplementor raises; a subscriber's Handled is the answer.
using System;

namespace DevExpress.Android.CollectionView {
	public partial class CanPullToRefreshEventArgs : EventArgs {
		public CanPullToRefreshEventArgs (bool handled)
		{
			Handled = handled;
		}

		public bool Handled { get; set; }
	}
}
