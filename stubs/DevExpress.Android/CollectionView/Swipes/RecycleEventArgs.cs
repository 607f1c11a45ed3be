// Part of the stand-in for DevExpress's Android libraries: the arguments of RecycleListener's recycleItem, raised by IRecycleListenerImplementor.
using System;

namespace DevExpress.Android.CollectionView.Swipes {
	public partial class RecycleEventArgs : EventArgs {
		public RecycleEventArgs (global::DevExpress.Android.CollectionView.Layouts.LayoutElement item)
		{
			Item = item;
		}

		public global::DevExpress.Android.CollectionView.Layouts.LayoutElement Item { get; }
	}
}
