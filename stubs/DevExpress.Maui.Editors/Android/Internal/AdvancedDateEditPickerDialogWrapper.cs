// Part of the DevExpress.Maui.Editors stand-in: the MAUI date picker that a DateEdit opens instead of Android's (009's
// AdvancedDatePickerListener): a calendar on the editor's date and limits; a picked date goes to the editor and closes the picker.
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Android.Internal;

class AdvancedDateEditPickerDialogWrapper : IDisposable
{
    readonly DateEdit dateEdit;
    readonly DXCalendar calendar;

    public AdvancedDateEditPickerDialogWrapper(DateEdit dateEdit)
    {
        this.dateEdit = dateEdit;
        calendar = new DXCalendar();
        calendar.PropertyChanged += OnCalendarPropertyChanged;
        Popup = new ContentView { Content = calendar, IsVisible = false };
    }

    public ContentView Popup { get; }

    public void Show()
    {
        calendar.MinDate = dateEdit.MinDate;
        calendar.MaxDate = dateEdit.MaxDate;
        calendar.SelectedDate = dateEdit.Date;
        calendar.DisplayDate = dateEdit.Date ?? DateTime.Today;
        Popup.IsVisible = true;
        dateEdit.IsPickerShown = true;
    }

    public void Dismiss()
    {
        Popup.IsVisible = false;
        dateEdit.IsPickerShown = false;
    }

    public void Dispose() => calendar.PropertyChanged -= OnCalendarPropertyChanged;

    void OnCalendarPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (e.PropertyName != nameof(DXCalendar.SelectedDate) || !Popup.IsVisible)
            return;
        dateEdit.Date = calendar.SelectedDate;
        Dismiss();
    }
}
