/*
 * A MAUI field for entering a time of day, with bindable Time, Title and Placeholder properties
 * whose setters skip equal values, write through SetValue and raise change notifications.
 * TimeString turns Time into 12-hour text, and RequiredValue turns the plain IsRequired flag into
 * a marker string. FieldTappedCommand moves focus to AppDatePicker, the element that
 * InitializeComponent creates from markup.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GarmeRen.Extensions;

namespace Sporty.Shared.Views.Fields;

public partial class SpTimeField
{
    /// <summary>
    /// Time binds two-way by default, so picker edits reach the bound source without setting a mode
    /// in markup.
    /// </summary>
    public static BindableProperty TimeProperty = BindableProperty.Create(
        propertyName: nameof(Time),
        returnType: typeof(TimeSpan?), 
        declaringType: typeof(SpDateField),
        defaultBindingMode: BindingMode.TwoWay,
        propertyChanged: (bindable, _, _) => ((SpTimeField) bindable).OnPropertyChanged(nameof(TimeString))
    );

    public static BindableProperty TitleProperty = BindableProperty.Create(
        propertyName: nameof(Title),
        returnType: typeof(string),
        declaringType: typeof(SpDateField),
        defaultBindingMode: BindingMode.OneWay
    );

    public static BindableProperty PlaceholderProperty = BindableProperty.Create(
        propertyName: nameof(Placeholder),
        returnType: typeof(string),
        declaringType: typeof(SpDateField),
        defaultBindingMode: BindingMode.OneWay
    );

    bool isRequired;

    public SpTimeField()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Each read builds a new command, and running it hands focus to AppDatePicker.
    /// </summary>
    public ICommand FieldTappedCommand => new RelayCommand(() => AppDatePicker.Focus());

    public TimeSpan? Time
    {
        get => (TimeSpan?) GetValue(TimeProperty);
        set
        {
            // Equal values return early, so null after null raises no notification.
            if (Time == value)
            {
                return;
            }

            SetValue(TimeProperty, value);
            // TimeString is derived from Time, so its change is raised here and from the property's
            // changed callback, which also covers binding writes, or the displayed text stays stale.
            OnPropertyChanged(nameof(TimeString));
            OnPropertyChanged(nameof(Time));
        }
    }

    /// <summary>
    /// A null Time reaches the extension unchanged.
    /// </summary>
    public string? TimeString => Time.To12HourTime();

    public string? Title
    {
        get => (string?) GetValue(TitleProperty);
        set
        {
            if (Title == value)
            {
                return;
            }

            SetValue(TitleProperty, value);
            OnPropertyChanged(nameof(Title));
        }
    }

    public string? Placeholder
    {
        get => (string?) GetValue(PlaceholderProperty);
        set
        {
            if (Placeholder == value)
            {
                return;
            }

            SetValue(PlaceholderProperty, value);
            OnPropertyChanged(nameof(Placeholder));
        }
    }

    /// <summary>
    /// IsRequired true gives " *", false gives an empty string, so no marker shows.
    /// </summary>
    public string RequiredValue => IsRequired ? " *" : string.Empty;

    /// <summary>
    /// IsRequired is backed by a plain field, not a BindableProperty, so it cannot be a binding
    /// target.
    /// </summary>
    public bool IsRequired
    {
        get => isRequired;
        set
        {
            if (isRequired == value)
            {
                return;
            }

            isRequired = value;
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged(nameof(IsRequired));
        }
    }
}
