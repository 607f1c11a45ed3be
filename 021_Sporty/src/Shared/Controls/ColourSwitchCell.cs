/*
 * Builds in code a list cell with a truncating label on the left and a switch on the right. Both
 * are bound by path against the object passed in, and the switch's Toggled event is re-raised as
 * OnSwitched with the cell as sender.
 */
using Microsoft.Maui.Controls;

namespace Sporty.Shared.Controls;

class ColourSwitchCell : ViewCell
{
    private object _commandParameter;
    public object CommandParameter
    {
        get => _commandParameter;
        set
        {
            if (object.Equals(_commandParameter, value))
            {
                return;
            }

            _commandParameter = value;
            OnPropertyChanged();
        }
    }

    public event EventHandler<ToggledEventArgs> OnSwitched;
    public ColourSwitchCell(object bindingContext, string textBinding, string switchStateBinding)
    {
        CommandParameter = bindingContext;
        BindingContext = bindingContext;
        var label = new Label
        {
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.TailTruncation
        };
        label.SetBinding(Label.TextProperty, textBinding);
        // Set as a dynamic resource, so the colour follows later changes to that resource key.
        label.SetDynamicResource(Label.TextColorProperty, "DefaultTextColourDark");
        label.HorizontalOptions = LayoutOptions.Start;
        var switchControl = new Switch()
        {
            HorizontalOptions = LayoutOptions.End
        };
        // Toggled fires whenever IsToggled changes, which includes updates pushed through the
        // binding below and not only taps.
        switchControl.Toggled += (sender, args) => { OnSwitched?.Invoke(this, args); };
        switchControl.SetBinding(Switch.IsToggledProperty, switchStateBinding);

        var grid = new Grid()
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            Padding = new Thickness(15, 10, 10, 10),
        };

        // The star column gives the label all leftover width, while the Auto column sizes itself
        // to the switch.
        grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
        grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });

        grid.Add(label, 0, 0);
        grid.Add(switchControl, 1, 0);

        this.View = grid;

    }
}
