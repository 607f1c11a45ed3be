/*
 * Connects a MAUI DateEdit element to the Android native DateEdit view in both directions. Setup
 * builds the date-icon click listener and hands the activity's fragment manager to the view.
 * Connect subscribes to the native date, min/max and dialog events, and Disconnect removes them
 * and releases the advanced picker listener. UpdateAll pushes every element property once, and
 * UpdateValue pushes the single property named. Months move between zero-based native values and
 * one-based DateTime values, and native changes return to the element through
 * SetValueFromRenderer.
 */
namespace DevExpress.Maui.Editors.Android.Internal {
    using System;
    using DevExpress.Android.Editors;
    using DevExpress.Maui.Controls.Android.Internal;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Platform;
    using DateEdit = DevExpress.Maui.Editors.DateEdit;

    class DateEditWrapper : EditBaseWrapper<DateEdit, DevExpress.Android.Editors.DateEdit, DevExpress.Maui.Editors.Internal.IDateEditController> {
        /// <summary>
        /// Created lazily by UpdatePicker when UseNativePicker is false and disposed when switching
        /// back or on Disconnect; null means no advanced listener is attached.
        /// </summary>
        AdvancedDatePickerListener advancedPickerListener;
        /// <summary>
        /// Narrows the base appearance to the date-specific type so DateIconColor can be read; the
        /// cast throws if the base returns another appearance type.
        /// </summary>
        protected override DateEditActualAppearance ActualAppearance { get { return (DateEditActualAppearance)base.ActualAppearance; } }
        /// <summary>
        /// Built once in Setup and attached to the native view only when the controller reports a
        /// DateIconClicked handler.
        /// </summary>
        OnClickHandledListener dateIconClickedListener;
        public override DevExpress.Android.Editors.DateEdit CreateNativeView() {
            return new DevExpress.Android.Editors.DateEdit(Context);
        }
        public override void Setup() {
            base.Setup();
            this.dateIconClickedListener = new IconClickedListener(() => Controller.SendDateIconClicked());
            // A null activity leaves FragmentManager null through the ?. operator; an activity
            // that is not a FragmentActivity makes the cast throw.
            Control.FragmentManager = ((AndroidX.Fragment.App.FragmentActivity)ContextUtils.GetActivity(this.Context))?.SupportFragmentManager;
        }
        public override void Connect() {
            base.Connect();
            Control.DateChanged += OnNativeDateChanged;
            Control.MinDateChanged += OnNativeMinDateChanged;
            Control.MaxDateChanged += OnNativeMaxDateChanged;
            Control.DialogStateChange += OnDialogStateChanged;
        }
        public override void Disconnect() {
            // The listener is detached from the view before it is disposed, so the view is not
            // left holding a disposed listener.
            if(advancedPickerListener != null) {
                Control.DatePickerListener = null;
                advancedPickerListener.Dispose();
                advancedPickerListener = null;
            }
            Control.DateChanged -= OnNativeDateChanged;
            Control.MinDateChanged -= OnNativeMinDateChanged;
            Control.MaxDateChanged -= OnNativeMaxDateChanged;
            Control.DialogStateChange -= OnDialogStateChanged;
            base.Disconnect();
        }
        public override void UpdateValue(string property) {
            switch(property) {
                case nameof(DateEdit.Date):
                    UpdateDate();
                    break;
                case nameof(DateEdit.MinDate):
                    UpdateMinDate();
                    break;
                case nameof(DateEdit.MaxDate):
                    UpdateMaxDate();
                    break;
                case nameof(DateEdit.DateIcon):
                    UpdateDateIcon();
                    break;
                case nameof(DateEdit.IsDateIconVisible):
                    UpdateDateIconVisibility();
                    break;
                case nameof(DateEdit.DateIconColor):
                    UpdateDateIconColor();
                    break;
                // The formatter is replaced and the view refreshed first, so the display text read
                // back afterwards is in the new format.
                case nameof(DateEdit.DisplayFormat):
                    UpdateFormat();
                    SetDisplayTextFromNative();
                    break;
                case nameof(DateEdit.IsPickerShown):
                    UpdateDialogState();
                    break;
                case nameof(DateEdit.UseNativePicker):
                    UpdatePicker();
                    break;
                case nameof(DateEdit.AutofillContentType):
                    UpdateAutofillHints();
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        /// <summary>
        /// Mirrors the native dialog's open or closed state into IsPickerShown through
        /// SetValueFromRenderer, which marks the change as coming from the platform side.
        /// </summary>
        void OnDialogStateChanged(object sender, DialogStateChangedEventArgs e) {
            ((IElementController)Controller).SetValueFromRenderer(DateEdit.IsPickerShownProperty, e.IsDialogShown);
        }
        void OnNativeMaxDateChanged(object sender, DevExpress.Android.Editors.DateEdit.MaxDateChangedEventArgs e) {
            SetMaxDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }
        void OnNativeMinDateChanged(object sender, DevExpress.Android.Editors.DateEdit.MinDateChangedEventArgs e) {
            SetMinDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }
        void OnNativeDateChanged(object sender, DevExpress.Android.Editors.DateEdit.DateChangedEventArgs e) {
            SetDateFromNative(e.Year, e.Month, e.DayOfMonth);
        }
        protected override void OnIconPropertyChanged(object sender, DevExpress.Maui.Editors.Internal.IconPropertyChangedArgs e) {
            switch(e.IconType) {
                case DevExpress.Maui.Editors.Internal.IconType.Date:
                    UpdateDateIcon();
                    break;
                default:
                    base.OnIconPropertyChanged(sender, e);
                    break;
            }
        }
        /// <summary>
        /// Bounds and date go first, then picker mode, icon, click listener and format. The dialog
        /// and autofill steps run only for explicitly set properties, so defaults neither open nor
        /// close the picker nor touch autofill settings.
        /// </summary>
        public override void UpdateAll() {
            base.UpdateAll();
            UpdateDatePropertiesInRightOrder();
            UpdatePicker();
            // A custom DateIcon starts hidden. UpdateDateIcon then reapplies IsDateIconVisible
            // once the icon has been set on the view.
            if(Element.DateIcon != null) Control.DateIconVisible = false; else UpdateDateIconVisibility();
            UpdateDateIcon();
            UpdateDateIconClickListener();
            UpdateFormat();
            if(Element.IsSet(DateEdit.IsPickerShownProperty))
                UpdateDialogState();
            if(Element.IsSet(DateEdit.AutofillContentTypeProperty)) {
                UpdateAutofillHints();
            }
        }
        /// <summary>
        /// Both bounds reach the native view before the date, so the date arrives after the final
        /// range is in place. An unset Date is not pushed, which leaves the view's own initial
        /// state alone.
        /// </summary>
        void UpdateDatePropertiesInRightOrder() {
            UpdateMinDate();
            UpdateMaxDate();
            bool hasDate = Element.IsSet(DateEdit.DateProperty);
            if(hasDate) {
                UpdateDate();
            }
        }
        protected override void UpdateIconsColors() {
            base.UpdateIconsColors();
            UpdateDateIconColor();
        }
        protected override void UpdateDisabledIconsColor() {
            base.UpdateDisabledIconsColor();
            Control.DisabledDateIconColor = (int)ActualAppearance.DisabledIconColor.ToAndroidIconColorDX();
        }
        /// <summary>
        /// The native view takes zero-based months, so month 3 of a DateTime is sent as 2. A null
        /// Date clears the native date.
        /// </summary>
        void UpdateDate() {
            if(Element.Date.HasValue) {
                var date = Element.Date.Value;
                var zeroBasedMonth = date.Month - 1;
                Control.SetCurrentDate(date.Year, zeroBasedMonth, date.Day);
            } else {
                Control.ClearCurrentDate();
            }
        }
        /// <summary>
        /// Only year, month and day are sent; MinDate's time of day stays on the element alone.
        /// </summary>
        void UpdateMinDate() {
            var zeroBasedMonth = Element.MinDate.Month - 1;
            Control.SetMinDate(Element.MinDate.Year, zeroBasedMonth, Element.MinDate.Day);
        }
        void UpdateMaxDate() {
            var zeroBasedMonth = Element.MaxDate.Month - 1;
            Control.SetMaxDate(Element.MaxDate.Year, zeroBasedMonth, Element.MaxDate.Day);
        }
        void UpdateDateIcon() {
            UpdateIconCore(Element.DateIcon, d => {
                Control.DateIcon = d;
                UpdateDateIconVisibility();
            });
        }
        void UpdateDateIconClickListener() {
            var dateIconClickListener = Controller.HasDateIconClickedHandler ? dateIconClickedListener : null;
            Control.SetDateIconClickedListener(dateIconClickListener);
        }
        /// <summary>
        /// One formatter instance is reused; UpdateFormat only gives it the new pattern and element
        /// before reattaching it.
        /// </summary>
        DateFormatter dateFormatter = new DateFormatter();
        /// <summary>
        /// A null or empty DisplayFormat removes the formatter so the view shows its own default
        /// text. RefreshDisplayDate runs in both cases, so the shown text follows at once.
        /// </summary>
        void UpdateFormat() {
            if(!string.IsNullOrEmpty(Element.DisplayFormat)) {
                dateFormatter.FormatString = Element.DisplayFormat;
                dateFormatter.Element = Element;
                Control.Formatter = dateFormatter;
            } else {
                Control.Formatter = null;
            }
            Control.RefreshDisplayDate();
        }
        void UpdateDateIconVisibility() {
            Control.DateIconVisible = Element.IsDateIconVisible;
        }
        void UpdateDialogState() {
            if(Element.IsPickerShown) {
                Control.ShowDateDialog();
            } else {
                Control.HideDateDialog();
            }
        }
        /// <summary>
        /// Display text is synced first. A negative year means the native date was cleared and
        /// writes null. Otherwise the picked day keeps the current Date's time of day and Kind, or
        /// midnight with Unspecified kind when Date is null. Example: native (Y, 0, 5) with Date at
        /// 10:30 gives 5 January of Y at 10:30. The clamp compares full DateTimes, so picking
        /// MaxDate's day with a later time of day than MaxDate yields MaxDate itself.
        /// </summary>
        void SetDateFromNative(int year, int zeroBasedMonth, int day) {
            SetDisplayTextFromNative();
            if(year > -1) {
                var month = zeroBasedMonth + 1;
                DateTime date = Element.Date.GetValueOrDefault();
                var newDate = new DateTime(year, month, day, 0, 0, 0, date.Kind).Add(date.TimeOfDay);
                if(newDate > Element.MaxDate) {
                    newDate = Element.MaxDate;
                } else if(newDate < Element.MinDate) {
                    newDate = Element.MinDate;
                }
                ((IElementController)Controller).SetValueFromRenderer(DateEdit.DateProperty, newDate);
            } else {
                ((IElementController)Controller).SetValueFromRenderer(DateEdit.DateProperty, null);
            }
        }
        /// <summary>
        /// Replaces only the day part of MinDate and keeps its time and Kind. If MaxDate now lies
        /// earlier, it is raised to the new MinDate so the range stays non-empty.
        /// </summary>
        void SetMinDateFromNative(int year, int zeroBasedMonth, int day) {
            var minDate = Element.MinDate;
            var month = zeroBasedMonth + 1;
            minDate = new DateTime(year, month, day, minDate.Hour, minDate.Minute, minDate.Second, minDate.Millisecond, minDate.Kind);
            ((IElementController)Controller).SetValueFromRenderer(DateEdit.MinDateProperty, minDate);
            if(Element.MaxDate < minDate)
                ((IElementController)Controller).SetValueFromRenderer(DateEdit.MaxDateProperty, minDate);
        }
        /// <summary>
        /// Mirror of SetMinDateFromNative: keeps MaxDate's time and Kind, and lowers MinDate to the
        /// new MaxDate when MinDate would otherwise lie after it.
        /// </summary>
        void SetMaxDateFromNative(int year, int zeroBasedMonth, int day) {
            var maxDate = Element.MaxDate;
            var month = zeroBasedMonth + 1;
            maxDate = new DateTime(year, month, day, maxDate.Hour, maxDate.Minute, maxDate.Second, maxDate.Millisecond, maxDate.Kind);
            ((IElementController)Controller).SetValueFromRenderer(DateEdit.MaxDateProperty, maxDate);
            if(Element.MinDate > maxDate)
                ((IElementController)Controller).SetValueFromRenderer(DateEdit.MinDateProperty, maxDate);
        }
        void UpdateDateIconColor() {
            Control.DateIconColor = (int)ActualAppearance.DateIconColor.ToAndroidIconColorDX();
        }
        /// <summary>
        /// Autofill hints exist from API level 26, so older systems and a missing control are
        /// skipped. An empty hint string marks the view as not important for autofill.
        /// </summary>
        void UpdateAutofillHints() {
            if(Control == null || (int)global::Android.OS.Build.VERSION.SdkInt < 26)
                return;
            var autofillHint = AutofillContentTypeExtensions.ToAutofillHints(Element.AutofillContentType);
            Control.SetAutofillHints(autofillHint);
            Control.ImportantForAutofill = string.IsNullOrEmpty(autofillHint) ? global::Android.Views.ImportantForAutofill.No : global::Android.Views.ImportantForAutofill.Yes;
        }
        /// <summary>
        /// ??= reuses an existing advanced listener across repeated calls. Switching to the native
        /// picker detaches the listener and disposes it.
        /// </summary>
        void UpdatePicker() {
            if(Element.UseNativePicker) {
                Control.DatePickerListener = null;
                advancedPickerListener?.Dispose();
                advancedPickerListener = null;
            } else {
                Control.DatePickerListener = advancedPickerListener ??= new AdvancedDatePickerListener(Context, Element);
            }
        }
    }
}
