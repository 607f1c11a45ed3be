/*
 * Connects a cross-platform Chip element to a native Android chip view, copying element and
 * appearance values onto that view. CreateNativeView builds the native chip with an action object
 * made from the element. Connect subscribes to icon-change events and pushes every value through
 * AssignProperties; Disconnect removes the subscription. After that, UpdateValue sends one changed
 * property name to its Assign method, and the base wrapper handles names not listed. Colors,
 * sizes, padding and font come from ActualAppearance, and sizes are converted to pixels; text,
 * icons, flags, alignment and content come from the element, with icons loaded asynchronously.
 */
using System;

using Android.Content;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui;
using PAColorExtensions = Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions;


using PAViewExtensions = DevExpress.Maui.Controls.Android.Internal.ViewExtensions;
using Typeface = Android.Graphics.Typeface;
using Android.Graphics.Drawables;
using View = Microsoft.Maui.Controls.View;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Controls.Android.Internal;

namespace DevExpress.Maui.Editors.Internal {
    class ChipWrapper : DXViewWrapper<Chip, DevExpress.Android.Editors.Chip> {
        /// <summary>
        /// Holds the native control's own typeface and text size, captured the first time a
        /// non-default font is applied; a size of 0 means nothing has been captured yet.
        /// </summary>
        Typeface defaultLabelTypeface;
        float defaultLabelTextSize;

        /// <summary>
        /// Every Assign method that reads this getter gets the element's current resolved
        /// appearance, so each call sees fresh values.
        /// </summary>
        ChipActualAppearance ActualAppearance { get => Element.ActualAppearance; }

        public override DevExpress.Android.Editors.Chip CreateNativeView() {
            // The action object is built around the element and given to the native chip as its
            // ChipAction, which ties native interaction back to this element.
            DevExpress.Android.Editors.IChipAction chip = new ChipActionImplementation(Element);
            DevExpress.Android.Editors.Chip nativeView = new DevExpress.Android.Editors.Chip(Context) { ChipAction = chip };
            return nativeView;
        }

        public override void Connect() {
            base.Connect();
            Element.IconPropertyChanged += OnIconPropertyChanged;
            // Pushes every value once, so the native view matches the element before any
            // single-property change notification arrives.
            AssignProperties();
        }

        public override void Disconnect() {
            base.Disconnect();
            // Removing the handler stops the element from holding this wrapper through the event
            // and calling into it after disconnection.
            Element.IconPropertyChanged -= OnIconPropertyChanged;
        }

        public override void Setup() {
            base.Setup();
            // Turning off both clip settings lets content draw into the padding area and outside
            // child bounds, instead of being cut at those edges.
            Control.SetClipToPadding(false);
            Control.SetClipChildren(false);
        }

        /// <summary>
        /// Reloads only the icon kind named in the event; an icon type not listed in the switch is
        /// ignored.
        /// </summary>
        void OnIconPropertyChanged(object sender, IconPropertyChangedEventArgs<Chip.IconType> e) {
            switch(e.IconType) {
                case Chip.IconType.Icon:
                    AssignIcon();
                    break;
                case Chip.IconType.Check:
                    AssignCheckIcon();
                    break;
                case Chip.IconType.Remove:
                    AssignRemoveIcon();
                    break;
            }
        }

        /// <summary>
        /// Maps a changed property name to the single Assign method for it, so one change doesn't
        /// push everything again. Unlisted names fall through to the base wrapper.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(Chip.Text):
                    AssignText();
                    break;
                // All three font properties share one handler, because the typeface and size are
                // rebuilt together from the full font description.
                case nameof(Chip.FontAttributes):
                case nameof(Chip.FontFamily):
                case nameof(Chip.FontSize):
                    AssignFontSettings();
                    break;
                // A visibility change only asks for a new layout; UpdateVisibility sets no flag on
                // the native view.
                case nameof(Chip.IsVisible):
                    UpdateVisibility();
                    break;
                case nameof(Chip.BackgroundColor):
                    AssignBackgroundColor();
                    break;
                case nameof(Chip.PressedBackgroundColor):
                    AssignPressedBackgroundColor();
                    break;
                case nameof(Chip.DisabledBackgroundColor):
                    AssignDisabledBackgroundColor();
                    break;
                case nameof(Chip.SelectedBackgroundColor):
                    AssignSelectedBackgroundColor();
                    break;
                case nameof(Chip.SelectedDisabledBackgroundColor):
                    AssignSelectedDisabledBackgroundColor();
                    break;
                case nameof(Chip.TextColor):
                    AssignTextColor();
                    break;
                case nameof(Chip.PressedTextColor):
                    AssignPressedTextColor();
                    break;
                case nameof(Chip.DisabledTextColor):
                    AssignDisabledTextColor();
                    break;
                case nameof(Chip.SelectedTextColor):
                    AssignSelectedTextColor();
                    break;
                case nameof(Chip.SelectedDisabledTextColor):
                    AssignSelectedDisabledTextColor();
                    break;
                case nameof(Chip.BorderColor):
                    AssignBorderColor();
                    break;
                case nameof(Chip.PressedBorderColor):
                    AssignPressedBorderColor();
                    break;
                case nameof(Chip.DisabledBorderColor):
                    AssignDisabledBorderColor();
                    break;
                case nameof(Chip.SelectedBorderColor):
                    AssignSelectedBorderColor();
                    break;
                case nameof(Chip.SelectedDisabledBorderColor):
                    AssignSelectedDisabledBorderColor();
                    break;
                case nameof(Chip.IconColor):
                    AssignIconColor();
                    break;
                case nameof(Chip.DisabledIconColor):
                    AssignDisabledIconColor();
                    break;
                case nameof(Chip.PressedIconColor):
                    AssignPressedIconColor();
                    break;
                case nameof(Chip.SelectedIconColor):
                    AssignSelectedIconColor();
                    break;
                case nameof(Chip.SelectedDisabledIconColor):
                    AssignSelectedDisabledIconColor();
                    break;
                case nameof(Chip.CheckIconColor):
                    AssignCheckIconColor();
                    break;
                case nameof(Chip.DisabledCheckIconColor):
                    AssignDisabledCheckIconColor();
                    break;
                case nameof(Chip.PressedCheckIconColor):
                    AssignPressedCheckIconColor();
                    break;
                case nameof(Chip.RemoveIconColor):
                    AssignRemoveIconColor();
                    break;
                case nameof(Chip.DisabledRemoveIconColor):
                    AssignDisabledRemoveIconColor();
                    break;
                case nameof(Chip.PressedRemoveIconColor):
                    AssignPressedRemoveIconColor();
                    break;
                case nameof(Chip.SelectedRemoveIconColor):
                    AssignSelectedRemoveIconColor();
                    break;
                case nameof(Chip.SelectedDisabledRemoveIconColor):
                    AssignSelectedDisabledRemoveIconColor();
                    break;
                case nameof(Chip.BorderThickness):
                    AssignBorderThickness();
                    break;
                case nameof(Chip.CornerRadius):
                    AssignCornerRadius();
                    break;
                case nameof(Chip.UseRippleEffect):
                    AssignUseRippleEffect();
                    break;
                case nameof(Chip.Padding):
                    AssignPadding();
                    break;
                case nameof(Chip.Content):
                    AssignContent();
                    break;
                case nameof(Chip.IconIndent):
                    AssignIconIndent();
                    break;
                case nameof(Chip.Icon):
                    AssignIcon();
                    break;
                case nameof(Chip.RemoveIcon):
                    AssignRemoveIcon();
                    break;
                case nameof(Chip.CheckIcon):
                    AssignCheckIcon();
                    break;
                case nameof(Chip.IsSelected):
                    AssignIsSelected();
                    break;
                case nameof(Chip.IsIconVisible):
                    AssignIsIconVisible();
                    break;
                case nameof(Chip.IsRemoveIconVisible):
                    AssignIsRemoveIconVisible();
                    break;
                case nameof(Chip.IsCheckIconVisible):
                    AssignIsCheckIconVisible();
                    break;
                case nameof(Chip.VerticalContentAlignment):
                    AssignVerticalContentAlignment();
                    break;
                case nameof(Chip.HorizontalContentAlignment):
                    AssignHorizontalContentAlignment();
                    break;
                case nameof(Chip.IconSize):
                    AssignIconSize();
                    break;
                case nameof(Chip.RoundedIcon):
                    AssignRoundedIcon();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        private void AssignIconSize() {
            // Width and height are converted to pixels and truncated by the int cast; for example,
            // a converted width of 49.7 becomes 49.
            Control.UpdateIconSize((int)Context.DXToPixels(ActualAppearance.IconSize.Width), (int)Context.DXToPixels(ActualAppearance.IconSize.Height));
        }

        private void AssignRoundedIcon() {
            Control.RoundedIcon = Element.RoundedIcon;
        }

        protected void AssignIconColor() {
            // Icon colors go through a different conversion helper than background, text and
            // border colors. The result is cast to the int color the native property takes.
            Control.EnabledIconColor = (int)ActualAppearance.IconColor.ToAndroidIconColorDX();
        }

        protected void AssignSelectedIconColor() {
            Control.SelectedIconColor = (int)ActualAppearance.SelectedIconColor.ToAndroidIconColorDX();
        }

        protected void AssignPressedIconColor() {
            Control.PressedIconColor = (int)ActualAppearance.PressedIconColor.ToAndroidIconColorDX();
        }

        protected void AssignDisabledIconColor() {
            Control.DisabledIconColor = (int)ActualAppearance.DisabledIconColor.ToAndroidIconColorDX();
        }

        protected void AssignSelectedDisabledIconColor() {
            Control.SelectedDisabledIconColor = (int)ActualAppearance.SelectedDisabledIconColor.ToAndroidIconColorDX();
        }

        /// <summary>
        /// The check icon has enabled, disabled and pressed colors only, with no selected variants.
        /// The remove icon maps to the native close-icon properties.
        /// </summary>
        void AssignCheckIconColor() {
            Control.EnabledCheckIconColor = (int)ActualAppearance.CheckIconColor.ToAndroidIconColorDX();
        }

        void AssignDisabledCheckIconColor() {
            Control.DisabledCheckIconColor = (int)ActualAppearance.DisabledCheckIconColor.ToAndroidIconColorDX();
        }

        void AssignPressedCheckIconColor() {
            Control.PressedCheckIconColor = (int)ActualAppearance.PressedCheckIconColor.ToAndroidIconColorDX();
        }

        void AssignRemoveIconColor() {
            Control.EnabledCloseIconColor = (int)ActualAppearance.RemoveIconColor.ToAndroidIconColorDX();
        }

        void AssignDisabledRemoveIconColor() {
            Control.DisabledCloseIconColor = (int)ActualAppearance.DisabledRemoveIconColor.ToAndroidIconColorDX();
        }

        void AssignPressedRemoveIconColor() {
            Control.PressedCloseIconColor = (int)ActualAppearance.PressedRemoveIconColor.ToAndroidIconColorDX();
        }

        void AssignSelectedRemoveIconColor() {
            Control.SelectedCloseIconColor = (int)ActualAppearance.SelectedRemoveIconColor.ToAndroidIconColorDX();
        }

        void AssignSelectedDisabledRemoveIconColor() {
            Control.SelectedDisabledCloseIconColor = (int)ActualAppearance.SelectedDisabledRemoveIconColor.ToAndroidIconColorDX();
        }

        void UpdateVisibility() {
            // This only schedules a layout pass, so the native view is measured again with the
            // current state.
            Control.RequestLayout();
        }

        public override void UpdateAll() {
            // A full refresh runs the same sequence as Connect, without subscribing to events
            // again.
            AssignProperties();
        }

        /// <summary>
        /// Runs every Assign method in sequence. The visibility flags come after the icon
        /// assignments, so when an icon is null the flags still end up false. AssignPadding runs
        /// again inside each visibility and selection step. UpdateVisibility runs last, so the
        /// layout request comes after all values are set.
        /// </summary>
        protected void AssignProperties() {
            AssignText();
            AssignIcon();
            AssignRemoveIcon();
            AssignCheckIcon();
            AssignContent();
            AssignBackgroundColor();
            AssignPressedBackgroundColor();
            AssignDisabledBackgroundColor();
            AssignSelectedBackgroundColor();
            AssignSelectedDisabledBackgroundColor();
            AssignTextColor();
            AssignPressedTextColor();
            AssignDisabledTextColor();
            AssignSelectedTextColor();
            AssignSelectedDisabledTextColor();
            AssignIconColor();
            AssignPressedIconColor();
            AssignDisabledIconColor();
            AssignSelectedIconColor();
            AssignSelectedDisabledIconColor();
            AssignCheckIconColor();
            AssignDisabledCheckIconColor();
            AssignPressedCheckIconColor();
            AssignRemoveIconColor();
            AssignPressedRemoveIconColor();
            AssignDisabledRemoveIconColor();
            AssignSelectedRemoveIconColor();
            AssignSelectedDisabledRemoveIconColor();
            AssignBorderColor();
            AssignPressedBorderColor();
            AssignDisabledBorderColor();
            AssignSelectedBorderColor();
            AssignSelectedDisabledBorderColor();
            AssignCornerRadius();
            AssignBorderThickness();
            AssignPadding();
            AssignIconIndent();
            AssignFontSettings();
            AssignUseRippleEffect();
            AssignIsSelected();
            AssignIsIconVisible();
            AssignIsRemoveIconVisible();
            AssignIsCheckIconVisible();
            AssignVerticalContentAlignment();
            AssignHorizontalContentAlignment();
            AssignIconSize();
            AssignRoundedIcon();
            UpdateVisibility();
        }

        protected void AssignHorizontalContentAlignment() {
            // Start maps to 2, End maps to 3, and Center or any other value maps to 1; these are
            // the codes the native alignment property receives.
            Control.HorizontalContentAlignment = Element.HorizontalContentAlignment switch {
                TextAlignment.Start => 2,
                TextAlignment.End => 3,
                _ => 1,
            };
        }

        protected void AssignVerticalContentAlignment() {
            // Uses the same mapping as horizontal alignment: Start to 2, End to 3, everything else
            // to 1.
            Control.VerticalContentAlignment = Element.VerticalContentAlignment switch {
                TextAlignment.Start => 2,
                TextAlignment.End => 3,
                _ => 1,
            };
        }

        protected void AssignIsCheckIconVisible() {
            Control.CheckedIconVisible = Element.IsCheckIconVisible;
            // Padding is reapplied after each change to icon visibility, so the native view gets
            // its padding again once the shown icons change.
            AssignPadding();
        }

        protected void AssignIsRemoveIconVisible() {
            Control.CloseIconVisible = Element.IsRemoveIconVisible;
            AssignPadding();
        }

        protected void AssignIsIconVisible() {
            // The icon is shown only when an icon exists and IsIconVisible is true; a null Icon
            // forces it hidden whatever the flag says.
            Control.ChipIconVisible = Element.Icon != null ? Element.IsIconVisible : false;
            AssignPadding();
        }

        protected void AssignIsSelected() {
            Control.Checked = Element.IsSelected;
            // After selection changes, padding is sent again and, if the element is a
            // VisualElement, it is told its platform size may have changed; the null-conditional
            // call skips that step otherwise.
            AssignPadding();

            (Element as Microsoft.Maui.Controls.VisualElement)?.PlatformSizeChanged();
        }

        protected void AssignUseRippleEffect() {
            Control.UseRippleEffect = Element.UseRippleEffect;
        }

        protected void AssignIcon() {
            if(Element.Icon != null) {
                // The image loads asynchronously and the returned task is not awaited, so
                // AssignIcon returns before the icon is set and the callback may run much later.
                ImageConverter.SetPlatformImageAsync(Element.Dispatcher, Element.Icon, icon => {
                    // The callback may run after the native view is gone or its handle released;
                    // applying the icon then would touch a dead view, so it returns early.
                    if(Control == null || Control.Handle == IntPtr.Zero)
                        return;
                    Control.ChipIcon = icon;
                    // Visibility is read when loading finishes, so a flag change made during the
                    // load is respected.
                    Control.ChipIconVisible = Element.IsIconVisible;
                }).ConfigureAwait(false);
            } else {
                // A null icon clears the image and hides it right away, with no async step.
                Control.ChipIcon = null;
                Control.ChipIconVisible = false;
            }
        }

        protected void AssignCheckIcon() {
            if(Element.CheckIcon != null) {
                // Uses the same async load and liveness check as AssignIcon, but the callback sets
                // only the image and leaves check-icon visibility unchanged.
                ImageConverter.SetPlatformImageAsync(Element.Dispatcher, Element.CheckIcon, icon => {
                    if(Control != null && Control.Handle != IntPtr.Zero)
                        Control.CheckedIcon = icon;
                }).ConfigureAwait(false);
            } else
                Control.CheckedIcon = null;
        }

        protected void AssignRemoveIcon() {
            if(Element.RemoveIcon != null) {
                // Uses the same async load and liveness check as the other icons; it leaves
                // close-icon visibility to AssignIsRemoveIconVisible.
                ImageConverter.SetPlatformImageAsync(Element.Dispatcher, Element.RemoveIcon, icon => {
                    if(Control != null && Control.Handle != IntPtr.Zero)
                        Control.CloseIcon = icon;
                }).ConfigureAwait(false);
            } else
                Control.CloseIcon = null;
        }

        protected void AssignIconIndent() {
            // One appearance value, converted to pixels, sets the indent for both the chip icon
            // and the close icon.
            Control.IconIndent = Context.DXToPixels(ActualAppearance.IconIndent);
            Control.CloseIconIndent = Context.DXToPixels(ActualAppearance.IconIndent);
        }

        protected void AssignPadding() {
            var padding = ActualAppearance.Padding;
            // Each side is converted to pixels and truncated separately before SetPadding receives
            // them in left, top, right, bottom order.
            Control.SetPadding((int)Context.DXToPixels(padding.Left), (int)Context.DXToPixels(padding.Top), (int)Context.DXToPixels(padding.Right), (int)Context.DXToPixels(padding.Bottom));
        }

        protected void AssignBorderThickness() {
            // Border thickness stays a float pixel value here and is not truncated.
            Control.BorderThickness = Context.DXToPixels(ActualAppearance.BorderThickness);
        }

        protected void AssignBackgroundColor() {
            // Background, text and border colors convert with ToAndroid and are cast to the packed
            // ARGB int the native properties expect.
            Control.EnabledBackgroundColor = (int)ActualAppearance.BackgroundColor.ToAndroid();
        }

        protected void AssignTextColor() {
            Control.EnabledTextColor = (int)ActualAppearance.TextColor.ToAndroid();
        }

        protected void AssignBorderColor() {
            Control.EnabledBorderColor = (int)ActualAppearance.BorderColor.ToAndroid();
        }

        protected void AssignPressedBackgroundColor() {
            Control.PressedBackgroundColor = (int)ActualAppearance.PressedBackgroundColor.ToAndroid();
        }

        protected void AssignPressedTextColor() {
            Control.PressedTextColor = (int)ActualAppearance.PressedTextColor.ToAndroid();
        }

        protected void AssignPressedBorderColor() {
            Control.PressedBorderColor = (int)ActualAppearance.PressedBorderColor.ToAndroid();
        }

        protected void AssignDisabledBackgroundColor() {
            Control.DisabledBackgroundColor = (int)ActualAppearance.DisabledBackgroundColor.ToAndroid();
        }

        protected void AssignDisabledTextColor() {
            Control.DisabledTextColor = (int)ActualAppearance.DisabledTextColor.ToAndroid();
        }

        protected void AssignDisabledBorderColor() {
            Control.DisabledBorderColor = (int)ActualAppearance.DisabledBorderColor.ToAndroid();
        }

        protected void AssignSelectedBackgroundColor() {
            Control.SelectedBackgroundColor = (int)ActualAppearance.SelectedBackgroundColor.ToAndroid();
        }

        protected void AssignSelectedTextColor() {
            Control.SelectedTextColor = (int)ActualAppearance.SelectedTextColor.ToAndroid();
        }

        protected void AssignSelectedBorderColor() {
            Control.SelectedBorderColor = (int)ActualAppearance.SelectedBorderColor.ToAndroid();
        }

        protected void AssignSelectedDisabledBackgroundColor() {
            Control.SelectedDisabledBackgroundColor = (int)ActualAppearance.SelectedDisabledBackgroundColor.ToAndroid();
        }

        protected void AssignSelectedDisabledTextColor() {
            Control.SelectedDisabledTextColor = (int)ActualAppearance.SelectedDisabledTextColor.ToAndroid();
        }

        protected void AssignSelectedDisabledBorderColor() {
            Control.SelectedDisabledBorderColor = (int)ActualAppearance.SelectedDisabledBorderColor.ToAndroid();
        }

        protected void AssignCornerRadius() {
            // The four radii are converted to pixels and passed in top-left, top-right,
            // bottom-left, bottom-right order.
            Control.SetCornerRadii(Context.DXToPixels(ActualAppearance.CornerRadius.TopLeft), Context.DXToPixels(ActualAppearance.CornerRadius.TopRight), Context.DXToPixels(ActualAppearance.CornerRadius.BottomLeft), Context.DXToPixels(ActualAppearance.CornerRadius.BottomRight));
        }

        protected void AssignContent() {

            View content = Element.Content;
            // Each call wraps the content in a new container; null content clears the native
            // content view.
            Control.ContentView = content == null ? null : new DXViewContainer(Context, content, null, null);
        }

        void AssignText() {
            Control.Text = Element.Text;
        }

        void AssignFontSettings() {
            // Builds a font from the appearance's attributes, family and size, then compares it
            // with the default font to decide which typeface and size to use.
            Microsoft.Maui.Font font = FontBuilder.CreateFont(ActualAppearance.FontAttributes, ActualAppearance.FontFamily, ActualAppearance.FontSize);
            // The first call with a default font and nothing cached returns at once, leaving the
            // native control's own typeface and size untouched.
            if(font == Microsoft.Maui.Font.Default && defaultLabelTextSize == 0f) return;
            // The first time a non-default font arrives, the native typeface and size are stored
            // before being overwritten, so they can be restored later.
            if(defaultLabelTextSize == 0f) {
                defaultLabelTypeface = Control.Typeface;
                defaultLabelTextSize = Control.TextSize;
            }
            // Going back to the default font restores the stored values. For example, the native
            // size is cached at 14, a custom font then sets 20, and a later default font sets it
            // back to 14.
            if(font == Microsoft.Maui.Font.Default) {
                Control.Typeface = defaultLabelTypeface;
                Control.TextSize = defaultLabelTextSize;
            } else {
                Control.Typeface = font.ConvertToTypeface(Element);
                Control.TextSize = font.GetSize();
            }
        }
    }
}
