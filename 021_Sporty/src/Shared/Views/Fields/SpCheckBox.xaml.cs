/*
 * A checkbox control with a title and a toggle command. Tapping through ChangeCommand flips
 * IsChecked and then raises CheckChanged with the new state. Checked state and title are bindable
 * properties. Colour, sizes and the required flag are held in fields and announced through
 * property-change notifications.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls.Xaml;
using Sporty.Controls;

namespace Sporty.Shared.Views.Fields;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SpCheckBox
{
    /// <summary>
    /// TwoWay, so a toggle made by ChangeCommand flows back to a bound source.
    /// </summary>
    public static BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(SpCheckBox), null, BindingMode.TwoWay);

    public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SpCheckBox), null, BindingMode.OneWay);

    private bool _isRequired;

    public SpCheckBox()
    {
        InitializeComponent();
    }

    public bool IsChecked
    {
        get => (bool)GetValue(IsCheckedProperty);
        set
        {
            // Setting the same value does nothing. Notifying ChangeCommand makes bindings read it
            // again, which yields a new RelayCommand because the getter builds one on each read.
            if (IsChecked != value)
            {
                SetValue(IsCheckedProperty, value);
                OnPropertyChanged(nameof(ChangeCommand));
                OnPropertyChanged(nameof(IsChecked));
            }
        }
    }

    private Color _checkColour = Colors.Green;
    public Color CheckColour
    {
        get => _checkColour;
        set
        {
            if (object.Equals(_checkColour, value))
            {
                return;
            }
            _checkColour = value;
            OnPropertyChanged(nameof(CheckColour));
        }
    }

    /// <summary>
    /// These appearance values live in plain fields rather than bindable properties, so they can be
    /// set but cannot be binding targets; defaults are a 16 check inside a 20 box.
    /// </summary>
    private int _checkSize = 16;
    public int CheckSize
    {
        get => _checkSize;
        set
        {
            if (_checkSize != value)
            {
                _checkSize = value;
                OnPropertyChanged(nameof(CheckSize));
            }
        }
    }

    private int _boxSize = 20;
    public int BoxSize
    {
        get => _boxSize;
        set
        {
            if (_boxSize != value)
            {
                _boxSize = value;
                OnPropertyChanged(nameof(BoxSize));
            }
        }
    }

    /// <summary>
    /// Toggles through the IsChecked setter, then reports the result; for example, false becomes
    /// true and handlers receive true. CheckChanged is raised only here, not when IsChecked changes
    /// any other way.
    /// </summary>
    public ICommand ChangeCommand => new RelayCommand(() =>
    {
        IsChecked = !IsChecked;
        CheckChanged?.Invoke(this, IsChecked);
    });

    public event EventHandler<bool> CheckChanged;

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            if (string.Equals(Title, value))
            {
                return;
            }
            SetValue(TitleProperty, value);
            OnPropertyChanged(nameof(Title));
        }
    }

    public bool IsRequired
    {
        get => _isRequired;
        set
        {
            if (_isRequired == value)
            {
                return;
            }

            _isRequired = value;
            OnPropertyChanged(nameof(IsRequired));
        }
    }
}
