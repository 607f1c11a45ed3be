// Part of the stand-in for DevExpress's Android libraries: the arguments of ListViewListener's drop, which 010's IListViewListenerImplementor raises.
using System;

namespace DevExpress.Android.CollectionView {
	public partial class DropEventArgs : EventArgs {
		public DropEventArgs (int p0, int p1)
		{
			P0 = p0;
			P1 = p1;
		}

		public int P0 { get; }
		public int P1 { get; }
	}
}
