// Part of the stand-in for DevExpress's Android libraries: the interface that IElementInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Layout {
	[Register ("com/devexpress/editors/layout/Element", "", "DevExpress.Android.Editors.Layout.IElementInvoker")]
	public partial interface IElement : IJavaObject, IJavaPeerable {
		global::Android.Graphics.Drawables.Drawable? BackgroundDrawable { get; set; }
		int Baseline { get; }
		global::Android.Graphics.Rect? Bounds { get; }
		int Gravity { get; set; }
		SizeDefinition? HeightRequest { get; }
		string? Id { get; }
		DevExpress.Android.Editors.Model.Thickness? Margin { get; }
		global::Android.Util.Size? MeasuredSize { get; }
		DevExpress.Android.Editors.Model.Thickness? Padding { get; }
		bool Visible { get; set; }
		SizeDefinition? WidthRequest { get; }
		void Draw (global::Android.Graphics.Canvas? canvas);
		void Layout (int left, int top, int right, int bottom);
		void Measure (int widthSpec, int heightSpec);
	}
}
