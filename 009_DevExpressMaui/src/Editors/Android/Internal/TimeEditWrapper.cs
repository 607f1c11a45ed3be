/*
 * Connects a MAUI TimeEdit element to the Android native TimeEdit view in both directions. Setup
 * prepares the time-icon click listener and the fragment manager, and Connect subscribes to the
 * element's TimeChanged and the native time and dialog events. Disconnect removes those
 * subscriptions. Element time reaches the view as hour and minute only, and native picks return
 * through the element's SetTimeFromNative. UpdateAll pushes all properties once, and UpdateValue
 * pushes a single named one.
 */
namespace DevExpress.Maui.Editors.Android.Internal {
    using System;
    using DevExpress.Android.Editors;
    using DevExpress.Maui.Controls.Android.Internal;
    using Microsoft.Maui.Controls;
    using TimeEdit = DevExpress.Maui.Editors.TimeEdit;

    class TimeEditWrapper : EditBaseWrapper<TimeEdit, DevExpress.Android.Editors.TimeEdit, DevExpress.Maui.Editors.Internal.ITimeEditController> {
        /// <summary>
        /// Narrows the base appearance to the time-specific type so TimeIconColor can be read; the
        /// cast throws for any other appearance type.
        /// </summary>
        protected override TimeEditActualAppearance ActualAppearance { get { return (TimeEditActualAppearance)base.ActualAppearance; } }
        /// <summary>
        /// Built once in Setup and attached only when the controller reports a TimeIconClicked
        /// handler.
        /// </summary>
        OnClickHandledListener timeIconClickedListener;
        public override DevExpress.Android.Editors.TimeEdit CreateNativeView() {
            return new DevExpress.Android.Editors.TimeEdit(Context);
        }
        public override void Setup() {
            base.Setup();
            this.timeIconClickedListener = new IconClickedListener(() => Controller.SendTimeIconClicked());
            // A null activity leaves FragmentManager null through ?.; an activity that is not a
            // FragmentActivity makes the cast throw.
            Control.FragmentManager = ((AndroidX.Fragment.App.FragmentActivity)ContextUtils.GetActivity(this.Context))?.SupportFragmentManager;
        }
        public override void Connect() {
            base.Connect();
            // Time reaches the native view through this element event, since the UpdateValue
            // switch has no case for Time.
            Element.TimeChanged += OnElementTimeChanged;
            Control.TimeChanged += OnNativeTimeChanged;
            Control.DialogStateChange += OnDialogStateChanged;
        }
        public override void Disconnect() {
            base.Disconnect();
            Element.TimeChanged -= OnElementTimeChanged;
            Control.TimeChanged -= OnNativeTimeChanged;
            Control.DialogStateChange -= OnDialogStateChanged;
        }
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(TimeEdit.TimeIcon):
                    UpdateTimeIcon();
                    break;
                // The mode is applied before the text is read back, so the displayed text reflects
                // the new 12- or 24-hour form.
                case nameof(TimeEdit.TimeFormatMode):
                    UpdateTimeFormatMode();
                    SetDisplayTextFromNative();
                    break;
                case nameof(TimeEdit.IsTimeIconVisible):
                    UpdateTimeIconVisibility();
                    break;
                case nameof(TimeEdit.TimeIconColor):
                    UpdateTimeIconColor();
                    break;
                case nameof(TimeEdit.Format):
                    UpdateFormat();
                    break;
                case nameof(TimeEdit.IsPickerShown):
                    UpdateDialogState();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        protected override void OnIconPropertyChanged(object sender, DevExpress.Maui.Editors.Internal.IconPropertyChangedArgs e) {
            switch(e.IconType) {
                case DevExpress.Maui.Editors.Internal.IconType.Time:
                    UpdateTimeIcon();
                    break;
                default:
                    base.OnIconPropertyChanged(sender, e);
                    break;
            }
        }
        /// <summary>
        /// Time goes first, then format mode, icon, click listener and formatter. The dialog is
        /// driven only when IsPickerShown was explicitly set.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            SetTimeToNative();
            UpdateTimeFormatMode();
            // A custom TimeIcon starts hidden; UpdateTimeIcon reapplies IsTimeIconVisible once the
            // icon is on the view.
            if(Element.TimeIcon != null) Control.TimeIconVisible = false; else UpdateTimeIconVisibility();
            UpdateTimeIcon();
            UpdateTimeIconClickListener();
            UpdateFormat();
            if(Element.IsSet(TimeEdit.IsPickerShownProperty)) {
                UpdateDialogState();
            }
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateTimeIconColor();
        }
        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            Control.DisabledTimeIconColor = (int)ActualAppearance.DisabledIconColor.ToAndroidIconColorDX();
        }
        /// <summary>
        /// Mirrors the native dialog state into IsPickerShown as a renderer-side change.
        /// </summary>
        void OnDialogStateChanged(object sender, DialogStateChangedEventArgs e) {
            ((IElementController)Controller).SetValueFromRenderer(TimeEdit.IsPickerShownProperty, e.IsDialogShown);
        }
        void OnNativeTimeChanged(object sender, DevExpress.Android.Editors.TimeEdit.TimeChangedEventArgs e) {
            SetTimeFromNative(e.Hour, e.Minute);
        }
        void OnElementTimeChanged(object sender, EventArgs e) {
            SetTimeToNative();
        }
        /// <summary>
        /// Only hour and minute are sent, so any seconds in Time are not passed to the view. A null
        /// Time clears the native time.
        /// </summary>
        void SetTimeToNative() {
            if(Element.Time.HasValue) {
                var time = Element.Time.Value;
                Control.SetTime(time.Hour, time.Minute);
            } else {
                Control.ClearTime();
            }
        }
        /// <summary>
        /// Display text is synced before the element converts the hour and minute into its Time.
        /// </summary>
        void SetTimeFromNative(int hour, int minute) {
            SetDisplayTextFromNative();
            Element.SetTimeFromNative(hour, minute);
        }
        /// <summary>
        /// A value outside the three listed modes leaves the native mode unchanged.
        /// </summary>
        void UpdateTimeFormatMode() {
            switch(Element.TimeFormatMode) {
                case TimeFormatMode.Auto:
                    Control.TimeFormatMode = DXTimeFormatMode.Auto;
                    break;
                case TimeFormatMode.HourFormat12:
                    Control.TimeFormatMode = DXTimeFormatMode.H12;
                    break;
                case TimeFormatMode.HourFormat24:
                    Control.TimeFormatMode = DXTimeFormatMode.H24;
                    break;

            }
        }
        void UpdateTimeIcon() {
            UpdateIconCore(Element.TimeIcon, d => {
                Control.TimeIcon = d;
                UpdateTimeIconVisibility();
            });
        }
        void UpdateTimeIconClickListener() {
            var timeIconClickListener = Controller.HasTimeIconClickedHandler ? timeIconClickedListener : null;
            Control.SetTimeIconClickedListener(timeIconClickListener);
        }
        /// <summary>
        /// A single formatter instance is reused for every format change.
        /// </summary>
        TimeFormatter timeFormatter = new TimeFormatter();
        /// <summary>
        /// Unlike DateEdit, the formatter stays attached. A null or empty Format leaves
        /// FormatString as it was, whether its initial value or the last non-empty pattern.
        /// </summary>
        void UpdateFormat() {
            if(!string.IsNullOrEmpty(Element.Format)) {
                timeFormatter.FormatString = Element.Format;
            }
            timeFormatter.Element = Element;
            Control.Formatter = timeFormatter;
        }
        void UpdateTimeIconVisibility() {
            Control.TimeIconVisible = Element.IsTimeIconVisible;
        }
        /// <summary>
        /// The native dialog is shown or hidden to match IsPickerShown. OnDialogStateChanged feeds
        /// user-driven changes back the other way.
        /// </summary>
        void UpdateDialogState() {
            if(Element.IsPickerShown) {
                Control.ShowTimeDialog();
            } else {
                Control.HideTimeDialog();
            }
        }
        void UpdateTimeIconColor() {
            Control.TimeIconColor = (int)ActualAppearance.TimeIconColor.ToAndroidIconColorDX();
        }
    }
}
