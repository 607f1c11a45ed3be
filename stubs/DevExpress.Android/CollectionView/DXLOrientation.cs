// Part of the stand-in for DevExpress's Android libraries: the direction in which DXListViewNative lays out its items.
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	[Register ("com/devexpress/dxlistview/DXLOrientation", DoNotGenerateAcw = true)]
	public sealed partial class DXLOrientation : global::Java.Lang.Enum {
		DXLOrientation () : base (System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
		public static DXLOrientation Vertical { get; } = new DXLOrientation ();
		public static DXLOrientation Horizontal { get; } = new DXLOrientation ();
	}
}
