/*
 * Defines a reusable confirmation view whose parent supplies three commands and a sport type
 * through bindable properties, which the markup loaded by InitializeComponent can bind to. Each
 * wrapper property reads and writes its BindableProperty and ignores assignments equal to the
 * current value.
 */
using GarmeRen.General;
using System.Windows.Input;

namespace Sporty.Shared.Views;

public partial class FinalScoreConfirmation : ContentView
{
    /// <summary>
    /// Each property is registered under its wrapper's name through nameof, so bindings and
    /// wrappers refer to the same name. None is given a default value or a change callback.
    /// </summary>
    public static BindableProperty LiveScoreCommandProperty = BindableProperty.Create(nameof(LiveScoreCommand), typeof(ICommand), typeof(FinalScoreConfirmation));
    public static BindableProperty FinalScoreCommandProperty = BindableProperty.Create(nameof(FinalScoreCommand), typeof(ICommand), typeof(FinalScoreConfirmation));
    public static BindableProperty CloseCommandProperty = BindableProperty.Create(nameof(CloseCommand), typeof(ICommand), typeof(FinalScoreConfirmation));
    public static BindableProperty SportTypeProperty = BindableProperty.Create(nameof(SportType), typeof(SportType), typeof(FinalScoreConfirmation));


    public FinalScoreConfirmation()
    {
        InitializeComponent();
    }

    public SportType SportType
    {
        get => (SportType)GetValue(SportTypeProperty);
        set
        {
            // SportType is compared with ==, while the command setters use Equals, which compares
            // references unless the command type overrides it. Bindings write through SetValue and
            // never reach this check.
            if (SportType == value)
                return;

            SetValue(SportTypeProperty, value);
            OnPropertyChanged(nameof(SportType));
        }
    }

    public ICommand LiveScoreCommand
    {
        get => (ICommand)GetValue(LiveScoreCommandProperty);
        set
        {
            if (Equals(LiveScoreCommand, value))
                return;

            SetValue(LiveScoreCommandProperty, value);
            OnPropertyChanged(nameof(LiveScoreCommand));
        }
    }

    public ICommand FinalScoreCommand
    {
        get => (ICommand)GetValue(FinalScoreCommandProperty);
        set
        {
            if (Equals(FinalScoreCommand, value))
                return;

            SetValue(FinalScoreCommandProperty, value);
            OnPropertyChanged(nameof(FinalScoreCommand));
        }
    }

    public ICommand CloseCommand
    {
        get => (ICommand)GetValue(CloseCommandProperty);
        set
        {
            if (Equals(CloseCommand, value))
                return;

            SetValue(CloseCommandProperty, value);
            OnPropertyChanged(nameof(CloseCommand));
        }
    }
}
