// Part of the stand-in for DevExpress's Android libraries: the layout element that holds one of an editor's views (002's element factories hand them out as elements). No JVM: it keeps what is set on it and measures to nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Layout {
	[Register ("com/devexpress/editors/layout/ViewHolder", DoNotGenerateAcw = true)]
	public partial class ViewHolder : global::Java.Lang.Object, IElement {
		protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual global::Android.Graphics.Drawables.Drawable? BackgroundDrawable { get; set; }
		public virtual int Baseline => 0;
		public virtual global::Android.Graphics.Rect? Bounds => null;
		public virtual int Gravity { get; set; }
		public virtual SizeDefinition? HeightRequest => null;
		public virtual string? Id => null;
		public virtual global::DevExpress.Android.Editors.Model.Thickness? Margin => null;
		public virtual global::Android.Util.Size? MeasuredSize => null;
		public virtual global::DevExpress.Android.Editors.Model.Thickness? Padding => null;
		public virtual bool Visible { get; set; }
		public virtual SizeDefinition? WidthRequest => null;
		public virtual void Draw (global::Android.Graphics.Canvas? canvas) { }
		public virtual void Layout (int left, int top, int right, int bottom) { }
		public virtual void Measure (int widthSpec, int heightSpec) { }
	}
}
