// Part of the DevExpress.Maui.Editors stand-in: the view providers that 009's DXCalendarWrapper hands the Android date picker for its
// day-of-week, day, month and year cells and its header. The month and year cells are text views with the month's name or the year.
using System.Globalization;
using Android.Content;
using Android.Widget;
using DevExpress.Android.Editors.Pickers.Providers;
using AView = Android.Views.View;

namespace DevExpress.Maui.Editors.Internal;

abstract class CalendarCellViewProvider : Java.Lang.Object
{
    protected CalendarCellViewProvider(Context context, DXCalendar calendar)
    {
        Context = context;
        Calendar = calendar;
    }

    protected Context Context { get; }
    protected DXCalendar Calendar { get; }
}

class DayOfWeekViewProvider : CalendarCellViewProvider, IDayOfWeekViewProvider
{
    public DayOfWeekViewProvider(Context context, DXCalendar calendar) : base(context, calendar)
    {
    }
}

class DayOfMonthViewProvider : CalendarCellViewProvider, IDayOfMonthViewProvider
{
    public DayOfMonthViewProvider(Context context, DXCalendar calendar) : base(context, calendar)
    {
    }
}

// A text cell per item (a month of a year, a year of a decade).
abstract class TextCellViewProvider : CalendarCellViewProvider
{
    protected TextCellViewProvider(Context context, DXCalendar calendar) : base(context, calendar)
    {
    }

    protected abstract string GetText(int period, int cellIndex);

    public bool Check(AView view, int period, int cellIndex) => view is TextView;

    public void Recycle(AView view)
    {
    }

    public AView Request(int period, int cellIndex)
    {
        var view = new TextView(Context);
        Update(view, period, cellIndex);
        return view;
    }

    public void Update(AView view, int period, int cellIndex)
    {
        if (view is TextView text)
            text.Text = GetText(period, cellIndex);
    }
}

class MonthViewProvider : TextCellViewProvider, IMonthViewProvider
{
    public MonthViewProvider(Context context, DXCalendar calendar) : base(context, calendar)
    {
    }

    protected override string GetText(int year, int cellIndex) => CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(cellIndex + 1);
}

class YearViewProvider : TextCellViewProvider, IYearViewProvider
{
    public YearViewProvider(Context context, DXCalendar calendar) : base(context, calendar)
    {
    }

    protected override string GetText(int decade, int cellIndex) => (decade + cellIndex).ToString(CultureInfo.CurrentCulture);
}

class CalendarHeaderViewProvider : HeaderViewProvider, IHeaderViewProvider
{
    public CalendarHeaderViewProvider(DXCalendar calendar) : base(calendar)
    {
    }
}
