// Part of the stand-in for DevExpress's Android libraries: the chip view that 009's ChipWrapper fills. No JVM: it keeps what it is set
// to (colours as ARGB ints, icons, content) and draws nothing.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/Chip", DoNotGenerateAcw = true)]
	public partial class Chip : global::DevExpress.Android.Core.DXNativeView {
		global::Android.Views.View contentView;

		protected Chip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Chip (Context context) : base (context) { }

		public virtual IChipAction ChipAction { get; set; }
		public virtual bool RoundedIcon { get; set; }
		public virtual int EnabledIconColor { get; set; }
		public virtual int EnabledCloseIconColor { get; set; }
		public virtual int EnabledBackgroundColor { get; set; }
		public virtual int EnabledTextColor { get; set; }
		public virtual int EnabledBorderColor { get; set; }
		public virtual int SelectedIconColor { get; set; }
		public virtual int SelectedCloseIconColor { get; set; }
		public virtual int SelectedBackgroundColor { get; set; }
		public virtual int SelectedTextColor { get; set; }
		public virtual int SelectedBorderColor { get; set; }
		public virtual int PressedIconColor { get; set; }
		public virtual int PressedCloseIconColor { get; set; }
		public virtual int PressedBackgroundColor { get; set; }
		public virtual int PressedTextColor { get; set; }
		public virtual int PressedBorderColor { get; set; }
		public virtual int DisabledIconColor { get; set; }
		public virtual int DisabledCloseIconColor { get; set; }
		public virtual int DisabledBackgroundColor { get; set; }
		public virtual int DisabledTextColor { get; set; }
		public virtual int DisabledBorderColor { get; set; }
		public virtual int SelectedDisabledIconColor { get; set; }
		public virtual int SelectedDisabledCloseIconColor { get; set; }
		public virtual int SelectedDisabledBackgroundColor { get; set; }
		public virtual int SelectedDisabledTextColor { get; set; }
		public virtual int SelectedDisabledBorderColor { get; set; }
		public virtual int EnabledCheckIconColor { get; set; }
		public virtual int DisabledCheckIconColor { get; set; }
		public virtual int PressedCheckIconColor { get; set; }
		public virtual int HorizontalContentAlignment { get; set; }
		public virtual int VerticalContentAlignment { get; set; }
		public virtual bool CheckedIconVisible { get; set; }
		public virtual bool CloseIconVisible { get; set; }
		public virtual bool ChipIconVisible { get; set; }
		public virtual bool Checked { get; set; }
		public virtual bool UseRippleEffect { get; set; }
		public virtual Drawable ChipIcon { get; set; }
		public virtual Drawable CheckedIcon { get; set; }
		public virtual Drawable CloseIcon { get; set; }
		public virtual float IconIndent { get; set; }
		public virtual float CloseIconIndent { get; set; }
		public virtual float BorderThickness { get; set; }
		public virtual string Text { get; set; }
		public virtual Typeface Typeface { get; set; }
		public virtual float TextSize { get; set; }
		public virtual int IconWidth { get; private set; }
		public virtual int IconHeight { get; private set; }
		public virtual (float TopLeft, float TopRight, float BottomLeft, float BottomRight) CornerRadii { get; private set; }

		// The content replaces the chip's text and icons; it is the chip's one child.
		public virtual global::Android.Views.View ContentView {
			get => contentView;
			set {
				if (contentView != null)
					RemoveView (contentView);
				contentView = value;
				if (value != null)
					AddView (value);
			}
		}

		public virtual void UpdateIconSize (int width, int height) => (IconWidth, IconHeight) = (width, height);

		public virtual void SetCornerRadii (float topLeft, float topRight, float bottomLeft, float bottomRight) =>
			CornerRadii = (topLeft, topRight, bottomLeft, bottomRight);

		protected override void OnLayout (bool changed, int l, int t, int r, int b) => contentView?.Layout (0, 0, r - l, b - t);
	}
}
