/*
 * Wraps a date picker as a form field with a title, placeholder, required marker and read-only
 * mode. Date is a nullable, two-way bindable property: a non-null value is copied into the inner
 * picker by the property's change callback, and a date the user picks is written back to Date and
 * also raised through DateChanged. Tapping the field, unless it is read-only, first seeds an empty
 * Date with the current time and then focuses the picker.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Sporty.Maui.Extensions;

namespace Sporty.Shared.Views.Fields;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SpDateField : ContentView
{
    bool canClear;
    public bool CanClear
	{
		get => canClear;
		set
		{
			if (canClear == value)
				return;

			canClear = value;
			OnPropertyChanged();
		}
	}
    bool isReadOnly;
    public ICommand ClearCommand => new RelayCommand(() =>
    {
        if (IsReadOnly)
            return;
    });

    public bool IsReadOnly
    {
        get => isReadOnly;
        set
        {
            if (isReadOnly == value)
                return;

            isReadOnly = value;
            // Each command getter returns a new RelayCommand, so these notifications make bound
            // views fetch a fresh instance.
            OnPropertyChanged(nameof(ClearCommand));
            OnPropertyChanged(nameof(FieldTappedCommand));

            OnPropertyChanged();
        }
    }
    DateTime internalDate;
    public DateTime InternalDate
    {
        get => internalDate;
        set
        {
            // DateTime.Equals compares ticks only, so values that differ only in Kind count as
            // equal and raise no notification.
            if (DateTime.Equals(internalDate, value))
                return;

            internalDate = value;

            OnPropertyChanged();
        }
    }
    public SpDateField()
    {
        InitializeComponent();

        // On iOS this makes the picker report a date as the wheel moves, not only after the user
        // confirms.
        this.AppDatePicker.On<iOS>()
            .SetUpdateMode(UpdateMode.Immediately);

        // Setting Date runs DateProperty's callback, which finds the picker already holding this
        // date and skips writing it back.
        AppDatePicker.DateSelected += (sender, args) =>
        {
            Date = args.NewDate;
            DateChanged?.Invoke(this, args.NewDate);
        };
    }

    public ICommand FieldTappedCommand => new RelayCommand(() =>
    {

        if (IsReadOnly)
            return;

        // An existing date is kept, while an empty one becomes now, so the picker opens on a
        // definite value pushed in by the property callback.
        if (Date == null)
            Date = DateTime.Now;
        AppDatePicker.FocusFix();
    });

    public DateTime? Date
    {
        get => (DateTime?)GetValue(DateProperty);
        set
        {
            // Equals on the boxed nullable values returns true for the same date or for both null,
            // so nothing is stored or notified.
            if (Equals(Date, value))
                return;

            SetValue(DateProperty, value);
            OnPropertyChanged(nameof(FieldTappedCommand));
            OnPropertyChanged();
        }
    }

    public event EventHandler<DateTime?>? DateChanged;

    public string? Title
    {
        get => (string?)GetValue(TitleProperty);
        set
        {
            if (string.Equals(Title, value, StringComparison.Ordinal))
                return;

            SetValue(TitleProperty, value);

            OnPropertyChanged();
        }
    }

    public string? Placeholder
    {
        get => (string?)GetValue(PlaceholderProperty);
        set
        {
            if (string.Equals(Placeholder, value, StringComparison.Ordinal))
                return;

            SetValue(PlaceholderProperty, value);
            OnPropertyChanged();
        }
    }

    public static BindableProperty DateProperty =
        BindableProperty.Create(
            nameof(Date),
            typeof(DateTime?),
            typeof(SpDateField),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, value, newValue) =>
            {
                var control = bindable as SpDateField;
                // A null Date leaves the picker showing its last date, because the picker's own
                // Date cannot be null.
                if (newValue == null)
                    return;
                    var date = (DateTime)newValue;

                if (control.AppDatePicker.Date != date)
                {
                    control.AppDatePicker.Date = date;
                }
            });

    public static BindableProperty TitleProperty =
        BindableProperty.Create(
            nameof(Title),
            typeof(string),
            typeof(SpDateField));

    public static BindableProperty PlaceholderProperty =
        BindableProperty.Create(
            nameof(Placeholder),
            typeof(string),
            typeof(SpDateField));

    bool isRequired;

    public bool IsRequired
    {
        get => isRequired;
        set
        {
            if (isRequired == value)
                return;

            isRequired = value;
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged();
        }
    }

    public string RequiredValue
    {
        get
        {
            // This property is computed from IsRequired, which is why the IsRequired setter raises
            // its change; it yields " *" when required and an empty string otherwise.
            if (!IsRequired)
                return "";
            return " *";
        }
    }
}
