// Part of the stand-in for DevExpress's Android libraries: the arguments of ListViewListener's canStartDrag, which 010's IListViewListenerImplementor raises; a subscriber's Handled is the answer.
using System;

namespace DevExpress.Android.CollectionView {
	public partial class CanStartDragEventArgs : EventArgs {
		public CanStartDragEventArgs (bool handled, int p0)
		{
			Handled = handled;
			P0 = p0;
		}

		public bool Handled { get; set; }
		public int P0 { get; }
	}
}
