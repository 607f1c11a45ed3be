/*
 * Binds a MAUI NumericEdit element to the native Android numeric editor. UpdateAll first pushes
 * every property onto the native control and onto the element's Manager, then subscribes to native
 * text and icon events and to the Manager's TextChanged. UpdateValue afterwards applies single
 * property changes by name, and Disconnect removes the same subscriptions. Typed text goes from
 * the native TextChanged into Manager.Text, and Manager text comes back through UpdateText. Up,
 * down and clear clicks are forwarded to the Controller, and changes that can resize the editor
 * call PlatformSizeChanged.
 */
using System;
using DevExpress.Android.Editors;
using DevExpress.Maui.Controls.Android.Internal;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Font = Microsoft.Maui.Font;
using INumericEditController = DevExpress.Maui.Editors.Internal.INumericEditController;

namespace DevExpress.Maui.Editors.Android.Internal {
	class NumericEditWrapper : EditBaseWrapper<NumericEdit, DevExpress.Android.Editors.NumericEdit, INumericEditController> {
		/// <summary>
		/// Holds the native affix size and typeface from before the first custom affix font; a size
		/// of zero means they have not been captured yet.
		/// </summary>
		float defaultAffixFontTextSize;
		global::Android.Graphics.Typeface defaultAffixTextTypeface;
		protected override bool RequiresInputModeChange { get => true; }
		protected override NumericEditActualAppearance ActualAppearance { get => (NumericEditActualAppearance)base.ActualAppearance; }
		public override DevExpress.Android.Editors.NumericEdit CreateNativeView() {
			return new DevExpress.Android.Editors.NumericEdit(Context);
		}
		 public override void Connect() {
			base.Connect();
			// Gives the Manager the native control's decimal separator as a string, so both sides
			// use the same separator character.
			Element.Manager.DecimalSeparator = Control.DecimalSeparator.ToString();
		}
		public override void Disconnect() {
			base.Disconnect();
			// Native handlers are detached only when a native control exists, but the Manager
			// subscription is always removed.
			if(Control != null) {
				Control.TextChanged -= TextChanged;
				Control.UpClicked -= UpClicked;
				Control.DownClicked -= DownClicked;
				Control.ClearClicked -= ClearClicked;
			}
			Element.Manager.TextChanged -= OnManagerTextChanged;
		}
		void OnManagerTextChanged(object sender, EventArgs e) {
			UpdateText();
		}
		protected override void HandlePlatformFocusChange(bool hasFocus) {
			base.HandlePlatformFocusChange(hasFocus);
			if(hasFocus) {
				// With select-all on focus turned off and a display format set, gaining focus
				// places the caret after the last character.
				if(!Element.SelectValueOnFocus) {
					if(!string.IsNullOrEmpty(Element.DisplayFormat))
						Control.SetSelection(Control.Text.Length);
				}
			}
		}
		void TextChanged(object sender, DevExpress.Android.Editors.TextChangedEventArgs e) {
			// Native edits go into the Manager first; UpdateText then writes Manager.Text back
			// only if it differs, and icon states are recomputed because the value may now sit at
			// a limit.
			Element.Manager.Text = e.Text.ToString();
			UpdateText();
			UpdateUpDownIconsEnabled();
		}
		private void UpdateText() {
			// Skipping identical text avoids rewriting the control and requesting a relayout when
			// the Manager echoes the same text back.
			if(Control.Text == Element.Manager.Text)
				return;  
			Control.Text = Element.Manager.Text;
			Element.PlatformSizeChanged();
		}
		void UpdateUpDownIconsEnabled() {
			// Example: with Value 10, MaxValue 10 and AllowLooping false, the up icon is disabled;
			// with AllowLooping true it stays enabled. A disabled element disables both icons
			// whatever the value.
			Control.UpImageEnabled = (Element.Value != Element.MaxValue || Element.AllowLooping) && Element.IsEnabled;
			Control.DownImageEnabled = (Element.Value != Element.MinValue || Element.AllowLooping) && Element.IsEnabled;
		}
		 public override void UpdateValue(string property) {
			// Properties are dispatched by name; any name not listed here goes to the base
			// wrapper.
			switch(property) {
				case "AllowNullValue":
					Element.Manager.AllowNullValue = Element.AllowNullValue;
					break;
				case "SelectValueOnFocus":
					Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
					break;
				case "DisplayFormat":
					// Ensures a formatter exists and applies the new format before the display
					// text is refreshed.
					UpdateDisplayFormat();
					SetDisplayTextFromNative();
					break;
				case "AllowLooping":
					Element.Manager.AllowLooping = Element.AllowLooping;
					UpdateUpDownIconsEnabled();
					break;
				case "MaxDecimalDigitCount":
					Control.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
					break;
				case "Value":
					// The Manager gets the new value first; the display text and the up/down
					// states are refreshed after it.
					Element.Manager.Value = Element.Value;
					SetDisplayTextFromNative();
					UpdateUpDownIconsEnabled();
					break;
				case "MinValue":
					Element.Manager.MinValue = Element.MinValue;
					UpdateUpDownIconsEnabled();
					break;
				case "MaxValue":
					Element.Manager.MaxValue = Element.MaxValue;
					UpdateUpDownIconsEnabled();
					break;
				case "UpDownIconAlignment":
					UpdateUpDownIconAlignment();
					break;
				case "UpIcon":
					UpdateUpIcon();
					break;
				case "DownIcon":
					UpdateDownIcon();
					break;
				case "IsUpDownIconVisible":
					UpdateUpIconVisibility();
					UpdateDownIconVisibility();
					break;
				case "DownIconColor":
					UpdateDownIconColor();
					break;
				case "UpIconColor":
					UpdateUpIconColor();
					break;
				case "IsReadOnly":
					UpdateReadOnly();
					break;
				case "IsEnabled":
					// The base applies the general enabled state, then icon enablement is
					// recomputed because it also depends on IsEnabled.
					base.UpdateValue(property);
					UpdateUpDownIconsEnabled();
					break;
				case "Prefix":
					UpdatePrefix();
					break;
				case "Suffix":
					UpdateSuffix();
					break;
				case "AffixIndent":
					UpdateAffixIndent();
					break;
				case "AffixFontAttributes":
				case "AffixFontSize":
				case "AffixFontFamily":
					UpdateAffixFont();
					break;
				case "AffixColor":
					UpdateAffixColor();
					break;
				case "DisabledAffixColor":
					UpdateDisabledAffixColor();
					break;
				default:
					base.UpdateValue(property);
					break;
			}
		}
		protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
			// Increment and decrement icon changes map to the up and down icons; other icon types
			// are handled by the base wrapper.
			switch(e.IconType) {
				case IconType.IncValue:
					UpdateUpIcon();
					break;
				case IconType.DecValue:
					UpdateDownIcon();
					break;
				default:
					base.OnIconPropertyChanged(sender, e);
					break;
			}
		}
		void UpdateReadOnly() {
			Control.ReadOnly = Element.IsReadOnly;
		}
		void UpdateUpIconVisibility() {
			Control.UpIconVisible = Element.IsUpDownIconVisible;
			Element.PlatformSizeChanged();
		}
		void UpdateDownIconVisibility() {
			Control.DownIconVisible = Element.IsUpDownIconVisible;
			Element.PlatformSizeChanged();
		}
		void UpdateUpIcon() {
			// The callback stores the resolved icon on the native control and then reapplies
			// up-icon visibility.
			UpdateIconCore(Element.UpIcon, d => {
				Control.UpIcon = d;
				UpdateUpIconVisibility();
			});
		}
		void UpdateDownIcon() {
			UpdateIconCore(Element.DownIcon, d => {
				Control.DownIcon = d;
				UpdateDownIconVisibility();
			});
		}
		void UpdateUpDownIconAlignment() {
			Control.UpDownIconPosition = Element.UpDownIconAlignment.ToAndroid();
		}
		 public override void UpdateAll() {
			base.UpdateAll();
			UpdateDisplayFormat();
			UpdateUpDownIconAlignment();
			// With a custom icon, the native icon stays hidden until the UpdateUpIcon callback
			// below assigns it and restores visibility from IsUpDownIconVisible.
			if(Element.UpIcon != null)
				Control.UpIconVisible = false;
			else
				UpdateUpIconVisibility();
			if(Element.DownIcon != null)
				Control.DownIconVisible = false;
			else
				UpdateDownIconVisibility();
			UpdateUpIcon();
			UpdateDownIcon();
			UpdateReadOnly();
			UpdateUpDownIconsEnabled();
			UpdatePrefix();
			UpdateSuffix();
			UpdateAffixIndent();
			UpdateAffixFont();
			UpdateAffixColor();
			UpdateDisabledAffixColor();
			Control.SetSelectAllOnFocus(Element.SelectValueOnFocus);
			// Event handlers are attached only after the initial appearance has been applied;
			// Disconnect removes these same four.
			Control.TextChanged += TextChanged;
			Control.UpClicked += UpClicked;
			Control.DownClicked += DownClicked;
			Control.ClearClicked += ClearClicked;
			// The Manager is configured with the null and looping flags, then the value and range,
			// before it starts reporting text changes.
			Element.Manager.AllowNullValue = Element.AllowNullValue;
			Element.Manager.AllowLooping = Element.AllowLooping;
			Element.Manager.Value = Element.Value;
			Element.Manager.MinValue = Element.MinValue;
			Element.Manager.MaxValue = Element.MaxValue;
			Control.MaxDecimalDigitCount = Element.MaxDecimalDigitCount;
			Element.Manager.TextChanged += OnManagerTextChanged;
			// Finally the control shows the Manager's text, which reflects the value set above.
			Control.Text = Element.Manager.Text;
		}
		protected override void UpdateIconsColors() {
			base.UpdateIconsColors();
			UpdateDownIconColor();
			UpdateUpIconColor();
		}
		protected override void UpdateDisabledIconsColor() {
			base.UpdateDisabledIconsColor();
			// The down and up icons share one disabled color from the appearance.
			Control.DisabledDownIconColor = ActualAppearance.DisabledIconColor.ToAndroidIconColorDX();
			Control.DisabledUpIconColor = ActualAppearance.DisabledIconColor.ToAndroidIconColorDX();
		}
		void ClearClicked(object sender, System.EventArgs e) {
			((IEditController)Controller).SendClearIconClicked();
		}
		public void DownClicked(object sender, EventArgs e) {
			Controller.SendDownIconClicked();
		}
		public void UpClicked(object sender, EventArgs e) {
			Controller.SendUpIconClicked();
		}
		void UpdateAffixFont() {
			Font affixFont = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, ActualAppearance.AffixFontSize);
			// A default font while no defaults have been captured means the native affix font was
			// never changed, so there is nothing to apply or restore.
			if(affixFont == Font.Default && defaultAffixFontTextSize == 0F)
				return;
			// On the first custom font, the native typeface and size are saved before being
			// overwritten.
			if(defaultAffixFontTextSize == 0F) {
				defaultAffixTextTypeface = Control.AffixTypeface;
				defaultAffixFontTextSize = Control.AffixTextSize;
			}
			if(affixFont == Font.Default) {
				Control.AffixTypeface = defaultAffixTextTypeface;
				// The saved size is restored in pixel units, while a custom size is applied in
				// scaled-pixel units.
				Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Px, defaultAffixFontTextSize);
			} else {
				Control.AffixTypeface = affixFont.ConvertToTypeface(Element);
				Control.SetAffixTextSize(global::Android.Util.ComplexUnitType.Sp, affixFont.GetSize());
			}
			Element.PlatformSizeChanged();
		}
		void UpdateAffixIndent() {
			// The appearance indent is applied in density-independent pixels.
			Control.SetAffixIndent((float)ActualAppearance.AffixIndent, global::Android.Util.ComplexUnitType.Dip);
			Element.PlatformSizeChanged();
		}
		void UpdatePrefix() {
			Control.Prefix = Element.Prefix;
			Element.PlatformSizeChanged();
		}
		void UpdateSuffix() {
			Control.Suffix = Element.Suffix;
			Element.PlatformSizeChanged();
		}
		void UpdateAffixColor() {
			Control.AffixColor = ActualAppearance.AffixColor.ToAndroid();
		}
		void UpdateDisabledAffixColor() {
			Control.DisabledAffixColor = ActualAppearance.DisabledAffixColor.ToAndroid();
		}
		void UpdateDownIconColor() {
			Control.DownIconColor = ActualAppearance.DownIconColor.ToAndroidIconColorDX();
		}
		void UpdateUpIconColor() {
			Control.UpIconColor = ActualAppearance.UpIconColor.ToAndroidIconColorDX();
		}
		void UpdateDisplayFormat() {
			// The formatter is created once, reads values through the Manager, and is reused on
			// later format changes.
			if(Control.DisplayTextFormatter == null) {
				Control.DisplayTextFormatter = new DisplayTextNumericProvider(Element.Manager);
			}
			Control.Format = Element.DisplayFormat;
		}
		public NumericEditWrapper() {
		}
	}
}
