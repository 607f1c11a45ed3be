// Part of the stand-in for DevExpress's Android libraries: the arguments of SwipeViewListener's swipeItemTap, raised by ISwipeViewListenerImplementor.
using System;

namespace DevExpress.Android.CollectionView.Swipes {
	public partial class SwipeViewEventArgs : EventArgs {
		public SwipeViewEventArgs (int p0, int p1, DXSwipeGroup p2)
		{
			P0 = p0;
			P1 = p1;
			P2 = p2;
		}

		public int P0 { get; }
		public int P1 { get; }
		public DXSwipeGroup P2 { get; }
	}
}
