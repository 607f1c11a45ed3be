// Part of the stand-in for DevExpress's Android libraries: the interface that ISpannedElementInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
	[Register ("com/devexpress/editors/layout/SpannedElement", "", "DevExpress.Android.Editors.Layout.ISpannedElementInvoker")]
	public partial interface ISpannedElement : IElement {
		int BottomRowIndex { get; }
		int ItemOrderInRow { get; }
		int RowIndex { get; set; }
		int RowOrder { get; }
		int RowSpan { get; }
	}
}
