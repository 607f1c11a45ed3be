// Part of the stand-in for DevExpress's Android libraries: the arguments of ListViewListener's canDrop, which 010's IListViewListenerImplementor raises; a subscriber's Handled is the answer.
using System;

namespace DevExpress.Android.CollectionView {
	public partial class CanDropEventArgs : EventArgs {
		public CanDropEventArgs (bool handled, int p0, int p1)
		{
			Handled = handled;
			P0 = p0;
			P1 = p1;
		}

		public bool Handled { get; set; }
		public int P0 { get; }
		public int P1 { get; }
	}
}
