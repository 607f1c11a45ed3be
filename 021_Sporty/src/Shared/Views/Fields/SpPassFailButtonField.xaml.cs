/*
 * A content view holding a title and a three-state pass/fail value, both as two-way bindable
 * properties. The pass and fail commands set the value through its setter. The property-changed
 * callback then raises StatusChanged and refreshes the derived IsPassed and IsFailed flags. A
 * separate required flag, kept in a plain field, yields a marker suffix for display.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using GarmeRen.General;

namespace Sporty.Shared.Views.Fields;

public partial class SpPassFailButtonField : ContentView
{
    /// <summary>
    /// Defaults to null and binds two-way, so a title changed here flows back to the bound source.
    /// </summary>
    public static BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(SpPassFailButtonField), null, BindingMode.TwoWay);

    public string? Title
    {
        get => (string?)GetValue(TitleProperty);
        set
        {
            // Ordinal comparison skips the write and notification when the text is unchanged; two
            // nulls also count as equal.
            if (string.Equals(Title, value, StringComparison.Ordinal)) return;
            SetValue(TitleProperty, value);
            OnPropertyChanged();
        }
    }

    public static BindableProperty PassFailProperty =
        BindableProperty.Create(nameof(PassFail), typeof(PassFail), typeof(SpPassFailButtonField), PassFail.None, BindingMode.TwoWay, propertyChanged: OnPassFailChanged);

    public event EventHandler<PassFail>? StatusChanged;

    public SpPassFailButtonField()
    {
        InitializeComponent();
    }

    public bool IsPassed => PassFail == PassFail.Passed;
    public bool IsFailed => PassFail == PassFail.Failed;

    public PassFail PassFail
    {
        get => (PassFail)GetValue(PassFailProperty);
        set
        {
            // Bindings and styles write through SetValue and skip this setter, so StatusChanged
            // and the IsPassed/IsFailed notifications are raised from the property-changed callback.
            if (PassFail == value) return;
            SetValue(PassFailProperty, value);
        }
    }

    /// <summary>
    /// Runs after the stored value changes, whichever path wrote it, so listeners see every status
    /// change in one place.
    /// </summary>
    private static void OnPassFailChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var field = (SpPassFailButtonField)bindable;
        var value = (PassFail)newValue;
        field.StatusChanged?.Invoke(field, value);
        field.OnPropertyChanged(nameof(IsPassed));
        field.OnPropertyChanged(nameof(IsFailed));
        field.OnPropertyChanged(nameof(PassFail));
    }

    /// <summary>
    /// A new command is built on each read; pressing Fail when already failed hits the setter's
    /// equality check and raises nothing.
    /// </summary>
    public ICommand FailCommand => new CommunityToolkit.Mvvm.Input.RelayCommand(() => { PassFail = PassFail.Failed; });

    public ICommand PassCommand => new CommunityToolkit.Mvvm.Input.RelayCommand(() => { PassFail = PassFail.Passed; });

    /// <summary>
    /// Kept in a field rather than a bindable property, so the setter raises its own notifications.
    /// </summary>
    private bool _isRequired = false;

    public bool IsRequired
    {
        get => _isRequired;
        set
        {
            if (_isRequired == value) return;
            _isRequired = value;
            // RequiredValue is derived from this flag, so its change is announced too.
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// For example, IsRequired true gives " *" and false gives an empty string.
    /// </summary>
    public string RequiredValue => !IsRequired ? string.Empty : " *";
}
