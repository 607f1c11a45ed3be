/*
 * Binds a MAUI AutoCompleteEdit element to the Android AutoCompleteEdit control in both
 * directions. Element properties such as the submit icon, prefix and suffix, affix font and
 * colors, cursor, selection and drop-down item text colors are pushed onto the control, either one
 * at a time through UpdateValue or all together through UpdateAll. The control's caret and
 * selection changes are written back to the element. That write-back runs through
 * Locker.DoLockedAction, while the element-to-control cursor and selection updates run through
 * Locker.DoIfNotLocked, so both directions share one lock. Two pending flags keep explicitly set
 * cursor or selection values from being overwritten before they are applied.
 */
using System;
using DevExpress.Android.Editors;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Android.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui.Handlers;

namespace DevExpress.Maui.Editors.Android.Internal {
    using DevExpress.Android.Editors.Popupmanagers;
    using DevExpress.Maui.Controls.Android.Internal;
    using global::Android.Content;
    using global::Android.Content.Res;
    using global::Android.Graphics;
    using global::Android.Graphics.Drawables;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Views.InputMethods;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Compatibility.Platform.Android;
    using Microsoft.Maui.Controls.Platform;
    using Microsoft.Maui.Platform;
    using AColor = global::Android.Graphics.Color;
    using AView = global::Android.Views.View;
    using Constants = DevExpress.Maui.Editors.Internal.Constants;
    using MauiElement = Microsoft.Maui.Controls.Element;
    using MauiFont = Microsoft.Maui.Font;
    using MaxAutoCompleteEdit = DevExpress.Maui.Editors.AutoCompleteEdit;
    using MaxAutoCompleteEditController = DevExpress.Maui.Editors.Internal.IAutoCompleteEditController;

    internal class AutoCompleteEditWrapper : AutoCompleteEditBaseWrapper<AutoCompleteEdit, MaxAutoCompleteEditController>{
        /// <summary>
        /// Set by UpdateAll when CursorPosition was explicitly set on the element. While true,
        /// OnControlSelectionChanged does not copy the control's caret back to the element. The
        /// finally block of UpdateCursorPosition clears it.
        /// </summary>
        bool cursorPositionChangePending;
        /// <summary>
        /// Same role as cursorPositionChangePending, but for SelectionStart and SelectionLength,
        /// and cleared by UpdateSelection.
        /// </summary>
        bool selectionChangePending;
        /// <summary>
        /// Zero means the control's own affix typeface and size have not been captured yet.
        /// UpdateAffixFont captures them on the first non-default font so they can be restored
        /// later.
        /// </summary>
        float defaultAffixFontTextSize;
        global::Android.Graphics.Typeface defaultAffixTextTypeface;

        protected override bool RequiresInputModeChange => true;

        protected override ImeAction DefaultImeOptions =>
            ImeAction.Search;

        protected override AutoCompleteEditActualAppearance ActualAppearance =>
            (AutoCompleteEditActualAppearance)base.ActualAppearance;

        /// <summary>
        /// The element's ItemFormatter is wrapped for the control. A SelectedItemChanged on the
        /// element makes the control run HandleItemSelected through OnElementCommitSuggetion.
        /// </summary>
        public override void Connect() {
            base.Connect();
            Control.Formatter = new ItemFormatterWrapper(Element.ItemFormatter);
            Control.SelectionChanged += OnControlSelectionChanged;
            Element.SelectedItemChanged += OnElementCommitSuggetion;
        }

        /// <summary>
        /// Removes the handlers that Connect added, then detaches the collection view owner from
        /// the control after base.Disconnect has run.
        /// </summary>
        public override void Disconnect() {
            base.Disconnect();
            Control.SelectionChanged -= OnControlSelectionChanged;
            Control.CollectionViewOwner = null;
            Element.SelectedItemChanged -= OnElementCommitSuggetion;
        }

        /// <summary>
        /// Some properties share one update: both drop-down text colors rebuild a single
        /// ColorStateList, SelectionStart and SelectionLength both reapply the whole selection, and
        /// the three affix font properties rebuild one font. Any unlisted property name goes to the
        /// base wrapper.
        /// </summary>
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(MaxAutoCompleteEdit.DropDownItemTextColor):
                case nameof(MaxAutoCompleteEdit.DropDownSelectedItemTextColor):
                    UpdateItemTextTint();
                    break;
                case nameof(MaxAutoCompleteEdit.SubmitIcon):
                    UpdateSubmitIcon();
                    break;
                case nameof(MaxAutoCompleteEdit.SubmitIconVisibility):
                    UpdateSubmitIconVisibility();
                    break;
                case nameof(MaxAutoCompleteEdit.SubmitIconColor):
                    UpdateSubmitIconColor();
                    break;
                case nameof(MaxAutoCompleteEdit.CursorPosition):
                    UpdateCursorPosition();
                    break;
                case nameof(MaxAutoCompleteEdit.SelectionStart):
                case nameof(MaxAutoCompleteEdit.SelectionLength):
                    UpdateSelection();
                    break;
                case nameof(MaxAutoCompleteEdit.Prefix):
                    UpdatePrefix();
                    break;
                case nameof(MaxAutoCompleteEdit.Suffix):
                    UpdateSuffix();
                    break;
                case nameof(MaxAutoCompleteEdit.AffixIndent):
                    UpdateAffixIndent();
                    break;
                case nameof(MaxAutoCompleteEdit.AffixColor):
                    UpdateAffixColor();
                    break;
                case nameof(MaxAutoCompleteEdit.DisabledAffixColor):
                    UpdateDisabledAffixColor();
                    break;
                case nameof(MaxAutoCompleteEdit.AffixFontAttributes):
                case nameof(MaxAutoCompleteEdit.AffixFontSize):
                case nameof(MaxAutoCompleteEdit.AffixFontFamily):
                    UpdateAffixFont();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }

        public override void UpdateAll() {
            base.UpdateAll();
            // With a custom SubmitIcon, visibility is first forced to Never. The element's
            // SubmitIconVisibility is then reapplied only inside the UpdateIconCore callback in
            // UpdateSubmitIcon.
            if (Element.SubmitIcon != null)
                Control.SubmitIconVisibility = DXIconVisibility.Never;
            else
                UpdateSubmitIconVisibility();
            UpdateSubmitIcon();
            // The caret and selection are pushed only if the element set them explicitly, so
            // default values never move the control's caret. When both are set, the selection is
            // applied after the cursor and so decides the final range.
            cursorPositionChangePending = Element.IsSet(AutoCompleteEdit.CursorPositionProperty);
            if(cursorPositionChangePending) {
                UpdateCursorPosition();
            }
            selectionChangePending = Element.IsSet(AutoCompleteEdit.SelectionStartProperty) ||
                Element.IsSet(AutoCompleteEdit.SelectionLengthProperty);
            if(selectionChangePending) {
                UpdateSelection();
            }
            UpdatePrefix();
            UpdateSuffix();
            UpdateAffixFont();
            UpdateAffixIndent();
            UpdateAffixColor();
            UpdateDisabledAffixColor();
        }

        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateSubmitIconColor();
        }
        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            // Unlike the other icon colors, the disabled submit icon color is refreshed with the
            // disabled icon colors rather than in UpdateIconsColors.
            Control.DisabledSubmitIconColor = (int)ActualAppearance.DisabledIconColor.ToAndroidIconColorDX();
        }

        /// <summary>
        /// Beyond the base template refresh, this reruns UpdateAppearance, which in this class also
        /// rebuilds the drop-down item text tint.
        /// </summary>
        protected override void OnItemTemplateChanged() {
            base.OnItemTemplateChanged();
            UpdateAppearance();
        }

        protected override ICollectionViewOwner GetCollectionViewOwnerWrapper(AutoCompleteEdit element, Context context) =>
            new AutoCompleteCollectionViewOwnerWrapper(element, context);

        protected override void UpdateAppearance() {
            base.UpdateAppearance();
            UpdateItemTextTint();
        }
        /// <summary>
        /// Submit icon changes are handled here and return early. Every other icon type goes to the
        /// base handler.
        /// </summary>
        protected override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            switch (e.IconType) {
                case IconType.Submit:
                    UpdateSubmitIcon();
                    return;
            }
            base.OnIconPropertyChanged(sender, e);
        }

        void UpdateAffixColor() {
            Control.AffixColor = (int)ActualAppearance.AffixColor.ToPlatform();
        }

        /// <summary>
        /// The first call with the default font and nothing captured returns without touching the
        /// control. The first non-default font captures the control's typeface and size, then
        /// applies the new font in sp. A later return to the default font restores the captured
        /// typeface and the captured size, the latter in px.
        /// </summary>
        void UpdateAffixFont() {
            var font = FontBuilder.CreateFont(Element.AffixFontAttributes, Element.AffixFontFamily, ActualAppearance.AffixFontSize);
            if(font == MauiFont.Default && defaultAffixFontTextSize == 0.0)
                return;
            if(defaultAffixFontTextSize == 0) {
                defaultAffixTextTypeface = Control.AffixTypeface;
                defaultAffixFontTextSize = Control.AffixTextSize;
            }
            if(font == MauiFont.Default) {
                Control.AffixTypeface = defaultAffixTextTypeface;
                Control.SetAffixTextSize(ComplexUnitType.Px, defaultAffixFontTextSize);
            }
            else {
                Control.AffixTypeface = font.ConvertToTypeface(Element);
                Control.SetAffixTextSize(ComplexUnitType.Sp, font.GetSize());
            }
            // Affix size changes the control's measured width, so the element is told its platform
            // size changed.
            Element.PlatformSizeChanged();
        }

        void UpdateAffixIndent() {
            // The indent is given in dip, so the control scales it by screen density.
            Control.SetAffixIndent((float)ActualAppearance.AffixIndent, ComplexUnitType.Dip);
            Element.PlatformSizeChanged();
        }

        void UpdateDisabledAffixColor() {
            Control.DisabledAffixColor = (int)ActualAppearance.DisabledAffixColor.ToPlatform();
        }

        /// <summary>
        /// Reversed selections are normalized: SelStart 7 and SelEnd 3 give start 3 and length 4.
        /// The element's CursorPosition then follows the lower end, 3. Each property is written
        /// through Controller.SetValueFromRenderer only when its value differs and no explicit
        /// element value is waiting to be applied.
        /// </summary>
        void OnControlSelectionChanged(object sender, DevExpress.Android.Editors.SelectionChangedEventArgs e) {
            Locker.DoLockedAction(() => {
                try {
                    var cursorPos = Element.CursorPosition;
                    int start = e.SelStart;
                    int end = e.SelEnd;
                    int length;
                    if(end < start) {
                        length = start - end;
                        start = end;
                    }
                    else {
                        length = end - start;
                    }
                    if(!cursorPositionChangePending && (start != cursorPos)) {
                        Controller.SetValueFromRenderer(AutoCompleteEdit.CursorPositionProperty, start);
                    }
                    if(!selectionChangePending && (start != Element.SelectionStart)) {
                        Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionStartProperty, start);
                    }
                    if(!selectionChangePending && (length != Element.SelectionLength)) {
                        Controller.SetValueFromRenderer(AutoCompleteEdit.SelectionLengthProperty, length);
                    }
                }
                finally {
                }
            });
        }
        /// <summary>
        /// The caret is moved only if the control is granted focus. The pending flag is cleared
        /// either way.
        /// </summary>
        void UpdateCursorPosition() {
            Locker.DoIfNotLocked(() => {
                try {
                    if(Element != null && Control.RequestFocus()) {
                        int cursorPos = Element.CursorPosition;
                        Control.SetSelection(cursorPos);
                    }
                }
                finally {
                    cursorPositionChangePending = false;
                }
            });
        }
        void UpdateSelection() {
            Locker.DoIfNotLocked(() => {
                try {
                    SetSelection(Element.SelectionStart, Element.SelectionLength);
                }
                finally {
                    selectionChangePending = false;
                }
            });
        }
        void SetSelection(int start, int length) {
            // An example: start 2 and length 3 give end 5. A length of int.MaxValue is passed on
            // as an end of -1. Read-only elements leave the control's selection untouched.
            int end = length != int.MaxValue ? start + length : -1;
            if(!Element.IsReadOnly) Control.SetSelection(start, end);
        }
        void UpdateItemTextTint() {
            // ColorStateList picks the first entry whose state set matches. Items in
            // Constants.ActivatedState therefore get DropDownSelectedItemTextColor, and all others
            // fall through to Constants.DefaultState with DropDownItemTextColor.
            ColorStateList tintCollection = new ColorStateList(new int[][] { Constants.ActivatedState, Constants.DefaultState }, new int[] {
                  ActualAppearance.DropDownSelectedItemTextColor.ToAndroid(),
                  ActualAppearance.DropDownItemTextColor.ToAndroid() });
            Control.ItemTextTint = tintCollection;
        }
        void UpdateSubmitIcon() {
            UpdateIconCore(Element.SubmitIcon, d => {
                Control.SubmitIcon = d;
                UpdateSubmitIconVisibility();
            });
        }
        void OnElementCommitSuggetion(object sender, EventArgs e) {
            Control.HandleItemSelected();
        }
        /// <summary>
        /// Showing or hiding the icon changes the control's width, so the element is asked to
        /// remeasure. The same applies to the prefix and suffix updates below.
        /// </summary>
        void UpdateSubmitIconVisibility() {
            Control.SubmitIconVisibility = Element.SubmitIconVisibility.ToAndroid();
            Element.PlatformSizeChanged();
        }
        void UpdateSubmitIconColor() {
            Control.SubmitIconColor = (int)ActualAppearance.SubmitIconColor.ToAndroidIconColorDX();
        }
        void UpdatePrefix() {
            Control.Prefix = Element.Prefix;
            Element.PlatformSizeChanged();
        }
        void UpdateSuffix() {
            Control.Suffix = Element.Suffix;
            Element.PlatformSizeChanged();
        }
    }
}
