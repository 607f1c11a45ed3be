// Part of the DevExpress.Maui.Editors stand-in: the calendar that 009's DXCalendarWrapper shows with the Android date picker: its
// dates, its cells (six weeks from the first day of week on or before the 1st of the month), its header texts and styles, and its actual
// appearance (the stand-in has no theme: the calendar's own settings).
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public enum DXCalendarViewType
{
    Day,
    Month,
    Year
}

public class DXCalendar : View
{
    public static readonly BindableProperty ActiveViewTypeProperty = BindableProperty.Create(nameof(ActiveViewType), typeof(DXCalendarViewType), typeof(DXCalendar), DXCalendarViewType.Day);
    public DXCalendarViewType ActiveViewType { get => (DXCalendarViewType)GetValue(ActiveViewTypeProperty); set => SetValue(ActiveViewTypeProperty, value); }
    public static readonly BindableProperty DisplayDateProperty = BindableProperty.Create(nameof(DisplayDate), typeof(DateTime), typeof(DXCalendar), DateTime.Today);
    public DateTime DisplayDate { get => (DateTime)GetValue(DisplayDateProperty); set => SetValue(DisplayDateProperty, value); }
    public static readonly BindableProperty SelectedDateProperty = BindableProperty.Create(nameof(SelectedDate), typeof(DateTime?), typeof(DXCalendar));
    public DateTime? SelectedDate { get => (DateTime?)GetValue(SelectedDateProperty); set => SetValue(SelectedDateProperty, value); }
    public static readonly BindableProperty MinDateProperty = BindableProperty.Create(nameof(MinDate), typeof(DateTime), typeof(DXCalendar), new DateTime(1900, 1, 1));
    public DateTime MinDate { get => (DateTime)GetValue(MinDateProperty); set => SetValue(MinDateProperty, value); }
    public static readonly BindableProperty MaxDateProperty = BindableProperty.Create(nameof(MaxDate), typeof(DateTime), typeof(DXCalendar), new DateTime(2100, 12, 31));
    public DateTime MaxDate { get => (DateTime)GetValue(MaxDateProperty); set => SetValue(MaxDateProperty, value); }
    public static readonly BindableProperty FirstDayOfWeekProperty = BindableProperty.Create(nameof(FirstDayOfWeek), typeof(DayOfWeek), typeof(DXCalendar), DayOfWeek.Sunday);
    public DayOfWeek FirstDayOfWeek { get => (DayOfWeek)GetValue(FirstDayOfWeekProperty); set => SetValue(FirstDayOfWeekProperty, value); }
    public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(DXCalendar));
    public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
    public static readonly BindableProperty HorizontalCellSpacingProperty = BindableProperty.Create(nameof(HorizontalCellSpacing), typeof(double), typeof(DXCalendar), 0d);
    public double HorizontalCellSpacing { get => (double)GetValue(HorizontalCellSpacingProperty); set => SetValue(HorizontalCellSpacingProperty, value); }
    public static readonly BindableProperty VerticalCellSpacingProperty = BindableProperty.Create(nameof(VerticalCellSpacing), typeof(double), typeof(DXCalendar), 0d);
    public double VerticalCellSpacing { get => (double)GetValue(VerticalCellSpacingProperty); set => SetValue(VerticalCellSpacingProperty, value); }
    public static readonly BindableProperty CellMinSizeProperty = BindableProperty.Create(nameof(CellMinSize), typeof(double), typeof(DXCalendar), 0d);
    public double CellMinSize { get => (double)GetValue(CellMinSizeProperty); set => SetValue(CellMinSizeProperty, value); }
    public static readonly BindableProperty BackwardIconColorProperty = BindableProperty.Create(nameof(BackwardIconColor), typeof(Color), typeof(DXCalendar));
    public Color BackwardIconColor { get => (Color)GetValue(BackwardIconColorProperty); set => SetValue(BackwardIconColorProperty, value); }
    public static readonly BindableProperty ForwardIconColorProperty = BindableProperty.Create(nameof(ForwardIconColor), typeof(Color), typeof(DXCalendar));
    public Color ForwardIconColor { get => (Color)GetValue(ForwardIconColorProperty); set => SetValue(ForwardIconColorProperty, value); }
    public static readonly BindableProperty PressedItemColorProperty = BindableProperty.Create(nameof(PressedItemColor), typeof(Color), typeof(DXCalendar));
    public Color PressedItemColor { get => (Color)GetValue(PressedItemColorProperty); set => SetValue(PressedItemColorProperty, value); }
    public static readonly BindableProperty HeaderBackgroundColorProperty = BindableProperty.Create(nameof(HeaderBackgroundColor), typeof(Color), typeof(DXCalendar));
    public Color HeaderBackgroundColor { get => (Color)GetValue(HeaderBackgroundColorProperty); set => SetValue(HeaderBackgroundColorProperty, value); }
    public static readonly BindableProperty HeaderTitleTextColorProperty = BindableProperty.Create(nameof(HeaderTitleTextColor), typeof(Color), typeof(DXCalendar));
    public Color HeaderTitleTextColor { get => (Color)GetValue(HeaderTitleTextColorProperty); set => SetValue(HeaderTitleTextColorProperty, value); }
    public static readonly BindableProperty HeaderTitleFontFamilyProperty = BindableProperty.Create(nameof(HeaderTitleFontFamily), typeof(string), typeof(DXCalendar));
    public string HeaderTitleFontFamily { get => (string)GetValue(HeaderTitleFontFamilyProperty); set => SetValue(HeaderTitleFontFamilyProperty, value); }
    public static readonly BindableProperty HeaderTitleFontSizeProperty = BindableProperty.Create(nameof(HeaderTitleFontSize), typeof(double), typeof(DXCalendar), 0d);
    public double HeaderTitleFontSize { get => (double)GetValue(HeaderTitleFontSizeProperty); set => SetValue(HeaderTitleFontSizeProperty, value); }
    public static readonly BindableProperty HeaderTitleFontAttributesProperty = BindableProperty.Create(nameof(HeaderTitleFontAttributes), typeof(FontAttributes), typeof(DXCalendar), FontAttributes.None);
    public FontAttributes HeaderTitleFontAttributes { get => (FontAttributes)GetValue(HeaderTitleFontAttributesProperty); set => SetValue(HeaderTitleFontAttributesProperty, value); }
    public static readonly BindableProperty HeaderSubtitleTextColorProperty = BindableProperty.Create(nameof(HeaderSubtitleTextColor), typeof(Color), typeof(DXCalendar));
    public Color HeaderSubtitleTextColor { get => (Color)GetValue(HeaderSubtitleTextColorProperty); set => SetValue(HeaderSubtitleTextColorProperty, value); }
    public static readonly BindableProperty HeaderSubtitleFontFamilyProperty = BindableProperty.Create(nameof(HeaderSubtitleFontFamily), typeof(string), typeof(DXCalendar));
    public string HeaderSubtitleFontFamily { get => (string)GetValue(HeaderSubtitleFontFamilyProperty); set => SetValue(HeaderSubtitleFontFamilyProperty, value); }
    public static readonly BindableProperty HeaderSubtitleFontSizeProperty = BindableProperty.Create(nameof(HeaderSubtitleFontSize), typeof(double), typeof(DXCalendar), 0d);
    public double HeaderSubtitleFontSize { get => (double)GetValue(HeaderSubtitleFontSizeProperty); set => SetValue(HeaderSubtitleFontSizeProperty, value); }
    public static readonly BindableProperty HeaderSubtitleFontAttributesProperty = BindableProperty.Create(nameof(HeaderSubtitleFontAttributes), typeof(FontAttributes), typeof(DXCalendar), FontAttributes.None);
    public FontAttributes HeaderSubtitleFontAttributes { get => (FontAttributes)GetValue(HeaderSubtitleFontAttributesProperty); set => SetValue(HeaderSubtitleFontAttributesProperty, value); }

    public DXCalendar()
    {
        ActualAppearance = new DXCalendarActualAppearance(this);
    }

    public DXCalendarActualAppearance ActualAppearance { get; }

    // The Android picker while it shows this calendar (set by DXCalendarWrapper).
    public IDXCalendarNative NativeControl { get; set; }

    public DateTime? GetDateFromCellIndex(int year, int month, int cellIndex)
    {
        var first = new DateTime(year, month, 1);
        var offset = ((int)first.DayOfWeek - (int)FirstDayOfWeek + 7) % 7;
        var days = cellIndex - offset;
        if ((first - DateTime.MinValue).TotalDays < -days || (DateTime.MaxValue - first).TotalDays < days)
            return null;
        return first.AddDays(days);
    }

    public bool IsDisabledDate(int cellIndex, DateTime date) => date.Date < MinDate.Date || date.Date > MaxDate.Date;

    internal HeaderViewInfo GetHeaderViewInfo(HeaderData data) => new HeaderViewInfo
    {
        TitleText = data.TitleText,
        SubtitleText = data.SubtitleText,
        BackgroundColor = HeaderBackgroundColor ?? BackgroundColor,
        TitleTextColor = HeaderTitleTextColor,
        TitleFontFamily = HeaderTitleFontFamily,
        TitleFontSize = HeaderTitleFontSize,
        TitleFontAttributes = HeaderTitleFontAttributes,
        SubtitleTextColor = HeaderSubtitleTextColor,
        SubtitleFontFamily = HeaderSubtitleFontFamily,
        SubtitleFontSize = HeaderSubtitleFontSize,
        SubtitleFontAttributes = HeaderSubtitleFontAttributes
    };
}

public class DXCalendarActualAppearance
{
    readonly DXCalendar calendar;

    public DXCalendarActualAppearance(DXCalendar calendar)
    {
        this.calendar = calendar;
    }

    public Color BackgroundColor => calendar.BackgroundColor;
    public Thickness Padding => calendar.Padding;
    public double HorizontalCellSpacing => calendar.HorizontalCellSpacing;
    public double VerticalCellSpacing => calendar.VerticalCellSpacing;
    public double CellMinSize => calendar.CellMinSize;
    public Color BackwardIconColor => calendar.BackwardIconColor;
    public Color ForwardIconColor => calendar.ForwardIconColor;
    public Color PressedItemColor => calendar.PressedItemColor;
}
