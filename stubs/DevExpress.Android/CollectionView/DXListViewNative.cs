// Part of the stand-in for DevExpress's Android libraries: DXListViewNative, the Android list that DevExpress.Maui's collection
// view (005) shows its items in. No JVM lays it out or draws it here: it keeps its providers, listeners and settings, and its
// update, scroll and move calls, which only go to Java, do nothing.
using Android.Content;
using Android.Runtime;
using DevExpress.Android.CollectionView.Core;
using DevExpress.Android.CollectionView.Swipes;

namespace DevExpress.Android.CollectionView {
	[Register ("com/devexpress/dxlistview/DXListViewNative", DoNotGenerateAcw = true)]
	public partial class DXListViewNative : global::Android.Widget.FrameLayout {
		public DXListViewNative (Context context) : base (context) { }

		public IDXListItemViewProvider ItemsViewProvider { get; set; }
		public IDXSwipeItemsViewProvider SwipeItemsViewProvider { get; set; }
		public IListViewListener NativeListener { get; set; }
		public ISwipeViewListener SwipeViewListener { get; set; }

		public bool AllowCascadeUpdate { get; set; }
		public DXLOrientation Orientation { get; set; } = DXLOrientation.Vertical;
		public bool ReduceSizeToContent { get; set; }
		// Sizes and spacings in pixels.
		public int MinItemSize { get; set; }
		public int ItemSize { get; set; }
		public int ItemSpacing { get; set; }
		public int MinGroupItemSize { get; set; }
		public int GroupItemSize { get; set; }
		public int GroupItemSpacing { get; set; }
		// An ARGB colour.
		public int IndicatorColor { get; set; }
		public bool PullToRefreshEnabled { get; set; }
		public bool LoadMoreEnabled { get; set; }
		public bool Refreshing { get; set; }
		public bool ScrollBarVisible { get; set; }

		public void UpdateItems () { }
		public void Rebuild () { }
		public void ScrollToItem (int index) { }
		public void MoveItem (int fromIndex, int toIndex, global::Java.Lang.IRunnable updateSource, global::Java.Lang.IRunnable completeAction, bool animate) { }
	}
}
