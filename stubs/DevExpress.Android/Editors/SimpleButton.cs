// Part of the stand-in for DevExpress's Android libraries: the native button that DevExpress.Maui's SimpleButton (006) shows, with the
// enums of its icon's place and its content's alignment. No JVM: it keeps what it is set (sizes in the unit they are given in) and draws nothing.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/SimpleButton", DoNotGenerateAcw = true)]
	public partial class SimpleButton : global::DevExpress.Android.Core.DXNativeView {
		/// <summary>
		/// The context is dropped and the peer is built on a zero handle, unlike the bound
		/// DevExpress button, whose constructor creates its Java object from that context.
		/// </summary>
		public SimpleButton (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public virtual string Text { get; set; }
		public virtual Drawable Icon { get; set; }
		public virtual View ContentView { get; set; }
		public virtual DXCornerMode CornerMode { get; set; }
		public virtual Color PressedBackgroundColor { get; set; }
		public virtual Color DisabledBackgroundColor { get; set; }
		public virtual Color TextColor { get; set; }
		public virtual Color PressedTextColor { get; set; }
		public virtual Color DisabledTextColor { get; set; }
		public virtual Color IconColor { get; set; }
		public virtual Color PressedIconColor { get; set; }
		public virtual Color DisabledIconColor { get; set; }
		public virtual Color BorderColor { get; set; }
		public virtual Color PressedBorderColor { get; set; }
		public virtual Color DisabledBorderColor { get; set; }
		public virtual DXSimpleButtonIconPosition IconPosition { get; set; } = DXSimpleButtonIconPosition.Start;
		public virtual DXSimpleButtonContentAlignment HorizontalContentAlignment { get; set; } = DXSimpleButtonContentAlignment.Center;
		public virtual DXSimpleButtonContentAlignment VerticalContentAlignment { get; set; } = DXSimpleButtonContentAlignment.Center;
		public virtual Typeface Typeface { get; set; } = Typeface.Default;
		public virtual float TextSize { get; set; }
		public virtual bool ShowShadow { get; set; }
		public virtual bool UseRippleEffect { get; set; }
		public float TopLeftCornerRadius { get; private set; }
		public float TopRightCornerRadius { get; private set; }
		public float BottomLeftCornerRadius { get; private set; }
		public float BottomRightCornerRadius { get; private set; }
		public float BorderThickness { get; private set; }
		public float IconIndent { get; private set; }
		public (float Left, float Top, float Right, float Bottom) ContentPadding { get; private set; }

		public virtual void SetTopLeftCornerRadius (ComplexUnitType unit, float value) => TopLeftCornerRadius = value;
		public virtual void SetTopRightCornerRadius (ComplexUnitType unit, float value) => TopRightCornerRadius = value;
		public virtual void SetBottomLeftCornerRadius (ComplexUnitType unit, float value) => BottomLeftCornerRadius = value;
		public virtual void SetBottomRightCornerRadius (ComplexUnitType unit, float value) => BottomRightCornerRadius = value;
		public virtual void SetBorderThickness (ComplexUnitType unit, float value) => BorderThickness = value;
		public virtual void SetIconIndent (ComplexUnitType unit, float value) => IconIndent = value;
		public virtual void SetPadding (ComplexUnitType unit, float left, float top, float right, float bottom) => ContentPadding = (left, top, right, bottom);
		public virtual void SetTextSize (ComplexUnitType unit, float size) => TextSize = size;
		public virtual void BeginInit () { }
		public virtual void EndInit () { }
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("com/devexpress/editors/DXSimpleButtonIconPosition", DoNotGenerateAcw = true)]
	public sealed partial class DXSimpleButtonIconPosition : global::Java.Lang.Enum {
		DXSimpleButtonIconPosition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
		public static DXSimpleButtonIconPosition Start { get; } = new ();
		public static DXSimpleButtonIconPosition End { get; } = new ();
	}

	[Register ("com/devexpress/editors/DXSimpleButtonContentAlignment", DoNotGenerateAcw = true)]
	public sealed partial class DXSimpleButtonContentAlignment : global::Java.Lang.Enum {
		DXSimpleButtonContentAlignment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
		public static DXSimpleButtonContentAlignment Start { get; } = new ();
		public static DXSimpleButtonContentAlignment Center { get; } = new ();
		public static DXSimpleButtonContentAlignment End { get; } = new ();
	}
}
