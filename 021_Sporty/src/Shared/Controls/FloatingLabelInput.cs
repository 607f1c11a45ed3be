/*
 * Wraps an Entry under a small grey title label and exposes Title, Text and Keyboard as bindable
 * properties. The inner Entry mirrors these through bindings whose source is the control itself.
 * Text binds two-way at both ends, so typing in the Entry reaches whatever is bound to Text.
 * Pressing return in the Entry is raised again as Returned, with this control as the sender.
 */
namespace Sporty.Shared.Controls;

/// <summary>
/// An entry with its title above it (the PhotoId Search inputs); FloatingDateBehaviour masks its Entry.
/// </summary>
public class FloatingLabelInput : ContentView
{
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(FloatingLabelInput));
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(FloatingLabelInput), defaultBindingMode: BindingMode.TwoWay);
    public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(FloatingLabelInput), Keyboard.Default);

    public event EventHandler Returned;

    public FloatingLabelInput()
    {
        var title = new Label { FontSize = 12, TextColor = Colors.Gray };
        // Title feeds both the label above and the Entry's placeholder, so while the Entry is
        // empty the same text appears twice.
        title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
        Entry = new Entry();
        Entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
        Entry.SetBinding(Entry.PlaceholderProperty, new Binding(nameof(Title), source: this));
        Entry.SetBinding(InputView.KeyboardProperty, new Binding(nameof(Keyboard), source: this));
        Entry.Completed += (_, e) => Returned?.Invoke(this, e);
        Content = new VerticalStackLayout { Spacing = 0, Children = { title, Entry } };
    }

    public Entry Entry { get; }

    public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

    public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }

    /// <summary>
    /// Hides the base Focus, so a caller focusing this control focuses the inner Entry.
    /// </summary>
    public new bool Focus() => Entry.Focus();
}
