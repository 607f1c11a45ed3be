/*
 * Connects a cross-platform SimpleButton element to a native Android button. Static helpers
 * convert MAUI colors, and two Java listeners turn clicks and touches into controller calls.
 * SimpleButtonWrapper copies element properties onto the native view. Connect installs the
 * listeners, subscribes to icon changes and pushes every property once through UpdateAll. After
 * that, UpdateValue routes each changed property name to its updater, and Disconnect removes what
 * Connect attached. Updaters whose values can change the button's size report it through
 * Element.PlatformSizeChanged. EmptyView is a native view that never shows and measures as zero.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using DevExpress.Android.Editors;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.Android.Internal;
using Microsoft.Maui.Controls;
using System;
using System.Threading.Tasks;
using Android.Util;
using Android.Graphics;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Controls.Android.Internal {
	/// <summary>
	/// Both conversions pass EmptyColor to ToPlatform as the fallback for a null MAUI color.
	/// </summary>
	public static class DXColorExtensions {
		/// <summary>
		/// A color equal to the shared transparent value (checked with object.Equals) maps straight
		/// to Android's transparent. Any other color, including null, goes through ToPlatform with
		/// EmptyColor as the fallback.
		/// </summary>
		public static global::Android.Graphics.Color ToAndroidIconColorDX(this Microsoft.Maui.Graphics.Color xfColor) {
			return !object.Equals(xfColor, DevExpress.Maui.Core.Internal.DXColor.Transparent)
				? xfColor.ToPlatform(EmptyColor)
				: global::Android.Graphics.Color.Transparent;
		}
		public static global::Android.Graphics.Color ToAndroidColor(this Microsoft.Maui.Graphics.Color color) {
			return color.ToPlatform(EmptyColor);
		}
		/// <summary>
		/// RGBA 1,1,1,0 is white at zero alpha. As a static field it is set before either method
		/// first runs.
		/// </summary>
		static Microsoft.Maui.Graphics.Color EmptyColor = new Microsoft.Maui.Graphics.Color(1, 1, 1, 0);
	}

	class OnClickListener : Java.Lang.Object, global::Android.Views.View.IOnClickListener {
		IButtonController controller;
		public OnClickListener(IButtonController buttonController) {
			controller = buttonController;
		}
		void global::Android.Views.View.IOnClickListener.OnClick(global::Android.Views.View v) {
			controller.SendClicked();
		}
	}
	class OnTouchListener : Java.Lang.Object, global::Android.Views.View.IOnTouchListener {
		IButtonController controller;
		public OnTouchListener(IButtonController buttonController) {
			controller = buttonController;
		}
		/// <summary>
		/// Down reports a press, while Up and Cancel both report a release, so a cancelled gesture
		/// still ends with a release. Returning false leaves the event unconsumed, so the view's
		/// own touch handling and the click listener still run.
		/// </summary>
		bool global::Android.Views.View.IOnTouchListener.OnTouch(global::Android.Views.View v, MotionEvent e) {
			switch(e.ActionMasked) {
				case MotionEventActions.Down: controller.SendPressed(); break;
				case MotionEventActions.Up: controller.SendReleased(); break;
				case MotionEventActions.Cancel: controller.SendReleased(); break;
			}
			return false;
		}
	}

	/// <summary>
	/// Colors, borders, corner radius, padding, icon indent, font family and size, and shadow are
	/// read from ActualAppearance. Pressed background, pressed and disabled icon colors, icon
	/// position, alignments, corner mode and ripple are read from the element itself.
	/// </summary>
	internal class SimpleButtonWrapper : DXViewWrapper<SimpleButton, global::DevExpress.Android.Editors.SimpleButton> {
		/// <summary>
		/// Zero means the native default typeface and size have not been captured yet. Setup resets
		/// it to zero for each new native view.
		/// </summary>
		private float defaultTextSize;
		private global::Android.Graphics.Typeface defaultTypeface;
		private SimpleButtonActualAppearance ActualAppearance => Element.ActualAppearance;
		/// <summary>
		/// Text changes the button's measured size, so the element is notified after every change.
		/// </summary>
		private void UpdateText() {
			Control.Text = Element.Text;
			Element.PlatformSizeChanged();
		}
		private void UpdateIcon() {
			if(Element.Icon == null) {
				Control.Icon = null;
				Element.PlatformSizeChanged();
			}
			// The image loads asynchronously, and its callback can run after the native view is
			// gone. So it assigns the icon only while Control exists and its Java handle is
			// non-zero.
			if(Element.IconVisible && Element.Icon != null) {
				ImageConverter.SetPlatformImageAsync(Element.Dispatcher, Element.Icon, icon => {
					if(Control != null && Control.Handle != IntPtr.Zero) {
						Control.Icon = icon;
						Element.PlatformSizeChanged();
					}
				}).ConfigureAwait(false);
			}
			else {
				Control.Icon = null;
				Element.PlatformSizeChanged();
			}
		}
		private void UpdateContent() {
			Microsoft.Maui.Controls.View content = Element.Content;
			// A non-null Content is wrapped in a new DXViewContainer on every update, while null
			// removes the custom content.
			Control.ContentView = content == null ? null : new DXViewContainer(Context, content, null);
			Element.PlatformSizeChanged();
		}
		private void UpdateCornerMode() {
			Control.CornerMode = ToNativeConvertersShared.ToAndroid(Element.CornerMode);
		}
		private void UpdateBackgroundColor() {
			if(Control == null || Element == null) return;
			Control.SetBackgroundColor(ActualAppearance.BackgroundColor.ToAndroidColor());
		}
		private void UpdatePressedBackgroundColor() {
			if(Control == null || Element == null) return;
			var color = Element.PressedBackgroundColor;
			// Null and transparent both become Android's transparent color. Any other value is
			// converted as it is.
			Control.PressedBackgroundColor = (color == DevExpress.Maui.Core.Internal.DXColor.Transparent || color == null) ? DevExpress.Maui.Core.Internal.DXColor.Transparent.ToAndroidColor() : color.ToAndroidColor();
		}
		private void UpdateDisabledBackgroundColor() {
			Control.DisabledBackgroundColor = ActualAppearance.DisabledBackgroundColor.ToAndroidColor();
		}
		private void UpdateTextColor() {
			Control.TextColor = ActualAppearance.TextColor.ToAndroidColor();
		}
		private void UpdatePressedTextColor() {
			Control.PressedTextColor = ActualAppearance.PressedTextColor.ToAndroidColor();
		}
		private void UpdateDisabledTextColor() {
			Control.DisabledTextColor = ActualAppearance.DisabledTextColor.ToAndroidColor();
		}
		private void UpdateIconColor() {
			Control.IconColor = ActualAppearance.IconColor.ToAndroidIconColorDX();
		}
		private void UpdatePressedIconColor() {
			Control.PressedIconColor = Element.PressedIconColor.ToAndroidIconColorDX();
		}
		private void UpdateDisabledIconColor() {
			Control.DisabledIconColor = Element.DisabledIconColor.ToAndroidIconColorDX();
		}
		private void UpdateBorderColor() {
			Control.BorderColor = ActualAppearance.BorderColor.ToAndroidColor();
		}
		private void UpdatePressedBorderColor() {
			Control.PressedBorderColor = ActualAppearance.PressedBorderColor.ToAndroidColor();
		}
		private void UpdateDisabledBorderColor() {
			Control.DisabledBorderColor = ActualAppearance.DisabledBorderColor.ToAndroidColor();
		}
		private void UpdateCornerRadius() {
			Microsoft.Maui.CornerRadius corners = ActualAppearance.CornerRadius;
			Control.SetTopLeftCornerRadius(ComplexUnitType.Dip, (float)corners.TopLeft);
			Control.SetTopRightCornerRadius(ComplexUnitType.Dip, (float)corners.TopRight);
			Control.SetBottomLeftCornerRadius(ComplexUnitType.Dip, (float)corners.BottomLeft);
			Control.SetBottomRightCornerRadius(ComplexUnitType.Dip, (float)corners.BottomRight);
		}
		private void UpdateBorderWidth() {
			Control.SetBorderThickness(ComplexUnitType.Dip, (float)ActualAppearance.BorderThickness);
		}
		private void UpdatePadding() {
			Microsoft.Maui.Thickness padding = ActualAppearance.Padding;
			Control.SetPadding(ComplexUnitType.Dip, (float)padding.Left, (float)padding.Top, (float)padding.Right, (float)padding.Bottom);
			Element.PlatformSizeChanged();
		}
		private void UpdateIconIndent() {
			Control.SetIconIndent(ComplexUnitType.Dip, (float)ActualAppearance.IconIndent);
			Element.PlatformSizeChanged();
		}
		private void UpdateIconHorizontalPosition() {
			// Values other than Left and Right leave IconPosition unchanged, but
			// PlatformSizeChanged still runs.
			switch(Element.IconHorizontalPosition) {
				case IconHorizontalPosition.Left:
					Control.IconPosition = DXSimpleButtonIconPosition.Start;
					break;
				case IconHorizontalPosition.Right:
					Control.IconPosition = DXSimpleButtonIconPosition.End;
					break;
			}
			Element.PlatformSizeChanged();
		}
		private void UpdateContentHorizontalAlignment() {
			// Start and End map directly, and every other value, Center included, centers the
			// content.
			Control.HorizontalContentAlignment = Element.HorizontalContentAlignment switch {
				Microsoft.Maui.TextAlignment.Start => DXSimpleButtonContentAlignment.Start,
				Microsoft.Maui.TextAlignment.End => DXSimpleButtonContentAlignment.End,
				_ => DXSimpleButtonContentAlignment.Center,
			};
		}
		private void UpdateContentVerticalAlignment() {
			Control.VerticalContentAlignment = Element.VerticalContentAlignment switch {
				Microsoft.Maui.TextAlignment.Start => DXSimpleButtonContentAlignment.Start,
				Microsoft.Maui.TextAlignment.End => DXSimpleButtonContentAlignment.End,
				_ => DXSimpleButtonContentAlignment.Center,
			};
		}
		private void UpdateFont() {
			Microsoft.Maui.Font font = FontBuilder.CreateFont(Element.FontAttributes, ActualAppearance.FontFamily, ActualAppearance.FontSize);
			// With the default font and nothing captured yet, the native defaults are still in
			// place, so there is nothing to restore.
			if(font == Microsoft.Maui.Font.Default && defaultTextSize == 0) return;
			// The first non-default font saves the native typeface and size before overwriting
			// them.
			if(defaultTextSize == 0) {
				defaultTypeface = Control.Typeface;
				defaultTextSize = Control.TextSize;
			}
			// The native TextSize is in pixels, so it is restored with Px, while custom sizes use
			// Sp. For example, setting FontSize 18 first saves the native pixel size, say 42, and
			// applies 18 sp. Going back to Default then reapplies 42 px.
			if(font == Microsoft.Maui.Font.Default) {
				Control.Typeface = defaultTypeface;
				Control.SetTextSize(ComplexUnitType.Px, defaultTextSize);
			}
			else {
				Control.Typeface = font.ConvertToTypeface(Element);
				Control.SetTextSize(ComplexUnitType.Sp, font.GetSize());
			}
			Element.PlatformSizeChanged();
		}
		private void UpdateShowShadow() {
			Control.ShowShadow = ActualAppearance.ShowShadow;
		}
		private void UpdateUseRippleEffect() {
			Control.UseRippleEffect = Element.UseRippleEffect;
		}

		/// <summary>
		/// The base wrapper updates first. Then every button property is pushed inside a
		/// BeginInit/EndInit pair on the native button.
		/// </summary>
		public override void UpdateAll() {
			base.UpdateAll();
			Control.BeginInit();
			UpdateText();
			UpdateIcon();
			UpdateContent();
			UpdateCornerMode();
			UpdateBackgroundColor();
			UpdatePressedBackgroundColor();
			UpdateDisabledBackgroundColor();
			UpdateTextColor();
			UpdatePressedTextColor();
			UpdateDisabledTextColor();
			UpdateIconColor();
			UpdatePressedIconColor();
			UpdateDisabledIconColor();
			UpdateBorderColor();
			UpdatePressedBorderColor();
			UpdateDisabledBorderColor();
			UpdateCornerRadius();
			UpdateBorderWidth();
			UpdatePadding();
			UpdateIconIndent();
			UpdateIconHorizontalPosition();
			UpdateContentHorizontalAlignment();
			UpdateContentVerticalAlignment();
			UpdateFont();
			UpdateShowShadow();
			UpdateUseRippleEffect();
			Control.EndInit();
		}

		/// <summary>
		/// Icon and IconVisible share one updater, as do the three font properties. Any name not
		/// listed here goes to the base wrapper.
		/// </summary>
		public override void UpdateValue(string property) {
			switch(property) {
				case nameof(SimpleButton.Text): UpdateText(); break;
				case nameof(SimpleButton.Icon):
				case nameof(SimpleButton.IconVisible):
					UpdateIcon(); break;
				case nameof(SimpleButton.Content):
					UpdateContent(); break;
				case nameof(SimpleButton.CornerMode):
					UpdateCornerMode(); break;
				case nameof(SimpleButton.BackgroundColor):
					UpdateBackgroundColor(); break;
				case nameof(SimpleButton.PressedBackgroundColor):
					UpdatePressedBackgroundColor(); break;
				case nameof(SimpleButton.DisabledBackgroundColor):
					UpdateDisabledBackgroundColor(); break;
				case nameof(SimpleButton.TextColor):
					UpdateTextColor(); break;
				case nameof(SimpleButton.PressedTextColor):
					UpdatePressedTextColor(); break;
				case nameof(SimpleButton.DisabledTextColor):
					UpdateDisabledTextColor(); break;
				case nameof(SimpleButton.IconColor):
					UpdateIconColor(); break;
				case nameof(SimpleButton.PressedIconColor):
					UpdatePressedIconColor(); break;
				case nameof(SimpleButton.DisabledIconColor):
					UpdateDisabledIconColor(); break;
				case nameof(SimpleButton.BorderColor):
					UpdateBorderColor(); break;
				case nameof(SimpleButton.CornerRadius):
					UpdateCornerRadius(); break;
				case nameof(SimpleButton.PressedBorderColor):
					UpdatePressedBorderColor(); break;
				case nameof(SimpleButton.DisabledBorderColor):
					UpdateDisabledBorderColor(); break;
				case nameof(SimpleButton.IconHorizontalPosition):
					UpdateIconHorizontalPosition(); break;
				case nameof(SimpleButton.BorderThickness):
					UpdateBorderWidth(); break;
				case nameof(SimpleButton.Padding):
					UpdatePadding(); break;
				case nameof(SimpleButton.IconIndent):
					UpdateIconIndent(); break;
				case nameof(SimpleButton.FontAttributes):
				case nameof(SimpleButton.FontFamily):
				case nameof(SimpleButton.FontSize):
					UpdateFont(); break;
				case nameof(SimpleButton.ShowShadow):
					UpdateShowShadow(); break;
				case nameof(SimpleButton.UseRippleEffect):
					UpdateUseRippleEffect(); break;
				case nameof(SimpleButton.HorizontalContentAlignment):
					UpdateContentHorizontalAlignment(); break;
				case nameof(SimpleButton.VerticalContentAlignment):
					UpdateContentVerticalAlignment(); break;
				default:
					base.UpdateValue(property); break;
			}
		}
		/// <summary>
		/// Whatever property of the icon changed, the whole icon is reloaded.
		/// </summary>
		private void OnIconPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			UpdateIcon();
		}
		/// <summary>
		/// Turning off clipping lets the native button's children draw into its padding and beyond
		/// its bounds.
		/// </summary>
		public override void Setup() {
			base.Setup();
			defaultTextSize = 0;
			Control.SetClipToPadding(false);
			Control.SetClipChildren(false);
		}
		public override global::DevExpress.Android.Editors.SimpleButton CreateNativeView() {
			return new global::DevExpress.Android.Editors.SimpleButton(Context);
		}
		public override void Connect() {
			base.Connect();
			// The element itself is the IButtonController, so native clicks and touches go
			// straight to it.
			Control.SetOnClickListener(new OnClickListener(Element));
			Control.SetOnTouchListener(new OnTouchListener(Element));
			Element.IconPropertyChanged += OnIconPropertyChanged;
			UpdateAll();
		}
		/// <summary>
		/// Mirrors Connect. Without the unsubscribe, icon changes would keep calling UpdateIcon on
		/// this disconnected wrapper.
		/// </summary>
		public override void Disconnect() {
			base.Disconnect();
			Control.SetOnClickListener(null);
			Control.SetOnTouchListener(null);
			Element.IconPropertyChanged -= OnIconPropertyChanged;
		}
	}

	/// <summary>
	/// Visibility always reads Gone and ignores writes. The view measures as 0 by 0 and lays out
	/// nothing.
	/// </summary>
	internal class EmptyView : global::Android.Views.View {
		public EmptyView(Context context) : base(context) {
			Visibility = ViewStates.Gone;
			Alpha = 0;
		}
		public override ViewStates Visibility {
			get => ViewStates.Gone;
			set { } // don't allow change visibility
		}
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			// don't force our size
			SetMeasuredDimension(0, 0);
		}
		protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
			// don't layout our children
		}
	}
}
