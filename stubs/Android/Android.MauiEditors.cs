// Part of the Android host stand-in: the Android members that DevExpress.Maui.Editors' Android parts (009) call. No JVM: views keep
// only the plain state that a caller reads back; what only Java would work out answers its default.
using System;
using Android.Runtime;

namespace Android.Graphics {
	public partial struct Color {
		public static implicit operator int (Color color) => color.argb;
	}
}

namespace Android.Widget {
	public partial class TextView {
		public virtual string Text { get; set; }
		public virtual Graphics.Typeface Typeface { get; set; }
		public virtual float TextSize { get; set; }
		public Graphics.Color TextColor { get; private set; }
		public virtual void SetTextColor (Graphics.Color color) => TextColor = color;
	}
}

namespace Android.Views {
	public partial class View {
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public virtual void SetPadding (int left, int top, int right, int bottom) =>
			(PaddingLeft, PaddingTop, PaddingRight, PaddingBottom) = (left, top, right, bottom);

		public Graphics.Color BackgroundColor { get; private set; }
		public virtual void SetBackgroundColor (Graphics.Color color) => BackgroundColor = color;
		public virtual TextAlignment TextAlignment { get; set; }
	}

	public enum TextAlignment { Inherit, Gravity, TextStart, TextEnd, Center, ViewStart, ViewEnd }

	public abstract partial class ViewGroup {
		public bool ClipToPadding { get; private set; } = true;
		public bool ClipChildren { get; private set; } = true;

		public virtual void SetClipToPadding (bool clipToPadding) => ClipToPadding = clipToPadding;
		public virtual void SetClipChildren (bool clipChildren) => ClipChildren = clipChildren;
	}

	[Register ("android/view/Menu", DoNotGenerateAcw = true)]
	public partial interface IMenu : IJavaObject { }

	public static partial class Menu { }

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public partial interface IMenuItem : IJavaObject { }
}
