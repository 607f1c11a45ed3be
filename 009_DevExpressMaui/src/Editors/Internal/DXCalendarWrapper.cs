/*
 * Bridges a cross-platform DXCalendar element to an Android DateEditPicker view. Connect builds
 * five view providers from the element and installs them on the native view, pushes every property
 * across, subscribes to native events and registers itself as the element's NativeControl;
 * Disconnect undoes all of this. Element changes reach the native view through UpdateValue, which
 * converts sizes with DXToPixels and one-based months to the native zero-based months. User
 * actions come back through event handlers that write to the element with SetValueFromRenderer.
 */
using System;
using Android.Content;
using DevExpress.Android.Editors.Pickers;
using DevExpress.Maui.Controls.Android.Internal;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;

namespace DevExpress.Maui.Editors.Internal {
	public class DXCalendarWrapper : DXViewWrapper<DXCalendar, DateEditPicker>, IDXCalendarNative {
		/// <summary>
		/// Guards OnSizeChanged: PlatformSizeChanged runs through DoLockedActionIfNotLocked, so a
		/// size change that arrives while the locker is held does not call it again.
		/// </summary>
		Locker LayoutLocker { get; set; } = new Locker();
		DayOfWeekViewProvider dayOfWeekViewProvider;
		DayOfMonthViewProvider dayOfMonthViewProvider;
		MonthViewProvider monthViewProvider;
		YearViewProvider yearViewProvider;
		CalendarHeaderViewProvider headerViewProvider;
		public override DateEditPicker CreateNativeView() {
			return new DateEditPicker(Context);
		}
		public override void Connect() {
			base.Connect();
			// Each provider gets the element so native cells and the header can be built from it.
			// They are installed before UpdateAll, whose FirstDayOfWeek step rebuilds the native
			// view.
			dayOfWeekViewProvider = new DayOfWeekViewProvider(Context, Element);
			Control.DayOfWeekViewProvider = dayOfWeekViewProvider;
			dayOfMonthViewProvider = new DayOfMonthViewProvider(Context, Element);
			Control.DayOfMonthViewProvider = dayOfMonthViewProvider;
			monthViewProvider = new MonthViewProvider(Context, Element);
			Control.MonthViewProvider = monthViewProvider;
			yearViewProvider = new YearViewProvider(Context, Element);
			Control.YearViewProvider = yearViewProvider;
			headerViewProvider = new CalendarHeaderViewProvider(Element);
			Control.HeaderViewProvider = headerViewProvider;
			UpdateAll();
			Control.DayCellTap += OnNativeDayCellTap;
			Control.DisplayYearMonthChanged += OnNativeDisplayYearMonthChanged;
			Control.ActiveViewChanged += OnActiveViewChanged;
			Control.SizeChanged += OnSizeChanged;
			// Lets the element reach Update, Rebuild and ResetToDefaultView through
			// IDXCalendarNative; Disconnect clears it first.
			Element.NativeControl = this;
		}
		void OnSizeChanged(object sender, EventArgs e) {
			LayoutLocker.DoLockedActionIfNotLocked(() => {
				// Element may already be gone when a late size change arrives, hence the
				// null-conditional call.
				Element?.PlatformSizeChanged();
			});
		}
		void OnActiveViewChanged(object sender, DateEditPicker.ActiveViewChangedEventArgs e) {
			// The cast relies on the native integer view type matching DXCalendarViewType, the
			// same mapping UpdateActiveViewType uses in reverse.
			Element.SetValueFromRenderer(DXCalendar.ActiveViewTypeProperty, (DXCalendarViewType)e.ViewType);
		}
		void OnNativeDisplayYearMonthChanged(object sender, DateEditPicker.DisplayYearMonthChangedEventArgs e) {
			// The native month is zero-based, so ZeroBasedMonth 11 becomes month 12, pinned to day
			// 1.
			Element.SetValueFromRenderer(DXCalendar.DisplayDateProperty, new DateTime(e.Year, e.ZeroBasedMonth + 1, 1));
		}
		void OnNativeDayCellTap(object sender, DateEditPicker.DayCellTapEventArgs e) {
			// The element maps the tapped cell to a date; a null result means the cell holds no
			// date and the tap is ignored, as is a tap on a disabled date.
			var date = Element.GetDateFromCellIndex(e.Year, e.ZeroBasedMonth + 1, e.CellIndex);
			if(!date.HasValue) return;
			var dateValue = date.Value;
			if(!Element.IsDisabledDate(e.CellIndex, dateValue)) {
				// Converts back to a zero-based month because SetSelectedDateFromNative expects
				// the native convention.
				SetSelectedDateFromNative(dateValue.Year, dateValue.Month - 1, dateValue.Day);
			}
		}
		public override void Disconnect() {
			Element.NativeControl = null;
			Control.DayCellTap -= OnNativeDayCellTap;
			Control.DisplayYearMonthChanged -= OnNativeDisplayYearMonthChanged;
			Control.ActiveViewChanged -= OnActiveViewChanged;
			Control.SizeChanged -= OnSizeChanged;
			// Each provider is detached from the native view before it is disposed, so the view
			// never holds a disposed provider.
			Control.DayOfWeekViewProvider = null;
			dayOfWeekViewProvider.Dispose();
			dayOfWeekViewProvider = null;
			Control.DayOfMonthViewProvider = null;
			dayOfMonthViewProvider.Dispose();
			dayOfMonthViewProvider = null;
			Control.MonthViewProvider = null;
			monthViewProvider.Dispose();
			monthViewProvider = null;
			Control.YearViewProvider = null;
			yearViewProvider.Dispose();
			yearViewProvider = null;
			Control.HeaderViewProvider = null;
			headerViewProvider.Dispose();
			headerViewProvider = null;
			base.Disconnect();
		}
		public override void Setup() {
			base.Setup();
			// Turning off clipping lets content draw into the padding and beyond the child bounds.
			Control.SetClipToPadding(false);
			Control.SetClipChildren(false);
		}
		public override void UpdateValue(string property) {
			switch(property) {
				case nameof(DXCalendar.ActiveViewType): UpdateActiveViewType(); break;
				case nameof(DXCalendar.HorizontalCellSpacing): UpdateHorizontalCellSpacing(); break;
				case nameof(DXCalendar.VerticalCellSpacing): UpdateVerticalCellSpacing(); break;
				case nameof(DXCalendar.DisplayDate): UpdateDisplayDate(); break;
				case nameof(DXCalendar.FirstDayOfWeek): UpdateFirstDayOfWeek(); break;
				case nameof(DXCalendar.SelectedDate): UpdateSelectedDate(); break;
				case nameof(DXCalendar.Padding): UpdatePadding(); break;
				case nameof(DXCalendar.MinDate): UpdateMinDate(); break;
				case nameof(DXCalendar.MaxDate): UpdateMaxDate(); break;
				case nameof(DXCalendar.BackgroundColor): UpdateBackgroundColor(); break;
				case nameof(DXCalendar.BackwardIconColor): UpdateBackwardIconColor(); break;
				case nameof(DXCalendar.ForwardIconColor): UpdateForwardIconColor(); break;
				case nameof(DXCalendar.PressedItemColor): UpdatePressedItemColor(); break;
				case nameof(DXCalendar.CellMinSize): UpdateCellMinSize(); break;
				// Property names not handled here fall through to the base wrapper.
				default: base.UpdateValue(property); break;
			}
		}
		public override void UpdateAll() {
			base.UpdateAll();
			UpdateDatePropertiesInRightOrder();
		}
		/// <summary>
		/// Minimum and maximum limits are pushed before the display month and the selection.
		/// </summary>
		void UpdateDatePropertiesInRightOrder() {
			UpdateMinDate();
			UpdateMaxDate();
			UpdateDisplayDate();
			UpdateFirstDayOfWeek();
			UpdateSelectedDate();
			UpdateHorizontalCellSpacing();
			UpdateVerticalCellSpacing();
			UpdateBackgroundColor();
			UpdatePadding();
			UpdateBackwardIconColor();
			UpdateForwardIconColor();
			UpdatePressedItemColor();
			UpdateActiveViewType();
			UpdateCellMinSize();
		}
		void UpdateCellMinSize() {
			// Sizes from the appearance are in device-independent units; DXToPixels converts them
			// and the cast truncates to whole pixels.
			Control.CellMinSize = (int)Context.DXToPixels(Element.ActualAppearance.CellMinSize);
		}
		void UpdateActiveViewType() {
			Control.SwitchToViewType((int)Element.ActiveViewType);
		}
		void UpdateHorizontalCellSpacing() {
			Control.HorizontalCellsSpacing = (int)Context.DXToPixels(Element.ActualAppearance.HorizontalCellSpacing);
		}
		void UpdateVerticalCellSpacing() {
			Control.VerticalCellsSpacing = (int)Context.DXToPixels(Element.ActualAppearance.VerticalCellSpacing);
		}
		void UpdateBackwardIconColor() {
			Control.SetPreviousButtonImageColor(Element.ActualAppearance.BackwardIconColor.ToAndroid());
		}
		void UpdateForwardIconColor() {
			Control.SetNextButtonImageColor(Element.ActualAppearance.ForwardIconColor.ToAndroid());
		}
		void UpdatePressedItemColor() {
			Control.SetPressedRippleColorForNavigationButtons(Element.ActualAppearance.PressedItemColor.ToAndroid());
		}
		void UpdateMinDate() {
			var minDate = Element.MinDate;
			// A month of 3 is sent as 2, since the native view counts months from zero.
			Control.SetMinDate(minDate.Year, minDate.Month - 1, minDate.Day);
		}
		void UpdateMaxDate() {
			var maxDate = Element.MaxDate;
			Control.SetMaxDate(maxDate.Year, maxDate.Month - 1, maxDate.Day);
		}
		void UpdateDisplayDate() {
			Control.SetYearMonth(Element.DisplayDate.Year, Element.DisplayDate.Month - 1);
		}
		void UpdateFirstDayOfWeek() {
			// No day value is passed; the native view is rebuilt so its layout is regenerated.
			Control.Rebuild();
		}
		void UpdatePadding() {
			var thickness = Element.ActualAppearance.Padding;
			Control.SetViewPadding((int)Context.DXToPixels(thickness.Left), (int)Context.DXToPixels(thickness.Top), (int)Context.DXToPixels(thickness.Right), (int)Context.DXToPixels(thickness.Bottom));
		}
		void UpdateBackgroundColor() {
			Control.SetBackgroundColor(Element.ActualAppearance.BackgroundColor.ToAndroidColor());
		}
		void UpdateSelectedDate() {
			// The selected date itself is not passed; the native view is asked to update.
			Control.Update();
		}
		/// <summary>
		/// Keeps the time of day and Kind of the given value and replaces only the date: with 14:30
		/// as the time, year 2020, zero-based month 2 and day 5 give 5 March 2020 at 14:30. The
		/// DateTime constructor throws if the day does not exist in that month.
		/// </summary>
		DateTime GetDateTimeFromNative(DateTime timePartOfDateTime, int year, int zeroBasedMonth, int dayOfMonth) {
			var month = zeroBasedMonth + 1;
			return new DateTime(year, month, dayOfMonth, timePartOfDateTime.Hour, timePartOfDateTime.Minute, timePartOfDateTime.Second, timePartOfDateTime.Millisecond, timePartOfDateTime.Kind);
		}
		void SetSelectedDateFromNative(int year, int zeroBasedMonth, int dayOfMonth) {
			// A negative year, month or day from the native side clears the selection to null.
			if(year > -1 && zeroBasedMonth > -1 && dayOfMonth > -1) {
				DateTime selectedDate;
				// With no current selection, Today supplies a midnight time part.
				selectedDate = GetDateTimeFromNative(Element.SelectedDate ?? DateTime.Today, year, zeroBasedMonth, dayOfMonth);
				Element.SetValueFromRenderer(DXCalendar.SelectedDateProperty, selectedDate);
			} else {
				Element.SetValueFromRenderer(DXCalendar.SelectedDateProperty, null);
			}
		}
		/// <summary>
		/// These IDXCalendarNative members forward straight to the native view.
		/// </summary>
		public void Update() {
			Control.Update();
		}
		public void Rebuild() {
			Control.Rebuild();
		}
		public void ResetToDefaultView() {
			Control.ResetToDefaultView();
		}
	}
}
