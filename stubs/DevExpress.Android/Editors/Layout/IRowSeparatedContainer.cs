// Part of the stand-in for DevExpress's Android libraries: the interface that IRowSeparatedContainerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
	[Register ("com/devexpress/editors/layout/RowSeparatedContainer", "", "DevExpress.Android.Editors.Layout.IRowSeparatedContainerInvoker")]
	public partial interface IRowSeparatedContainer : IContainer {
		bool LastRowSeparatorVisible { get; set; }
		global::Android.Graphics.Drawables.Drawable? SeparatorDrawable { get; set; }
		int SeparatorHeight { get; set; }
	}
}
