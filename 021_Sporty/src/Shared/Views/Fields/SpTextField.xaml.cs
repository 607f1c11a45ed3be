/*
 * Wraps a text input as a reusable view with bindable Title, Placeholder, Text and Keyboard
 * properties; Text binds two-way by default, so edits flow back to the source. Each setter returns
 * early on an unchanged value before storing it and raising change notifications, and the Text
 * setter also raises TextChanged. IsRequired is a plain field whose changes also refresh the
 * computed RequiredValue. Losing focus raises TextUnFocused with the current text.
 */
namespace Sporty.Shared.Views.Fields;

public partial class SpTextField
{
    public static BindableProperty TitleProperty = BindableProperty.Create(
        nameof(Title),
        typeof(string),
        typeof(SpTextField)
        );

    public static BindableProperty PlaceholderProperty = BindableProperty.Create(
        nameof(Placeholder),
        typeof(string),
        typeof(SpTextField)
    );

    /// <summary>
    /// The TwoWay default lets typed text update the bound source without each binding having to
    /// state a mode.
    /// </summary>
    public static BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string),
        typeof(SpTextField),
        default(string?), BindingMode.TwoWay);

    public static BindableProperty KeyboardProperty = BindableProperty.Create(
        propertyName: nameof(Keyboard),
        declaringType: typeof(SpTextField),
        returnType: typeof(Keyboard),
        defaultBindingMode: BindingMode.OneWay,
        defaultValue: Keyboard.Default);

    public Keyboard Keyboard
    {
        get => (Keyboard)GetValue(KeyboardProperty);
        set
        {
            if (Equals(Keyboard, value)) return;

            SetValue(KeyboardProperty, value);
            OnPropertyChanged();
        }
    }

    public event EventHandler<string?>? TextChanged;

    public event EventHandler<string?>? TextUnFocused;

    public string? Text
    {
        get => (string?)GetValue(TextProperty);
        set
        {
            // Ordinal comparison means a value differing only in case or culture still counts as a
            // change.
            if (string.Equals(Text, value, StringComparison.Ordinal))
                return;

            SetValue(TextProperty, value);
            // Raised after SetValue, so handlers reading Text see the new value; a null value is
            // passed on as is.
            TextChanged?.Invoke(this, value);
            
            OnPropertyChanged();
        }
    }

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
            if (string.Equals(Placeholder, value, StringComparison.Ordinal)) return;
            
            SetValue(PlaceholderProperty, value);
            OnPropertyChanged();
        }
    }

    private bool isRequired;
    public bool IsRequired
    {
        get => isRequired;
        set
        {
            if (isRequired == value)
                return;
            
            isRequired = value;
            // RequiredValue has no storage of its own, so its change must be announced here or
            // bindings to it would keep the old marker.
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged();
        }
    }

    public string RequiredValue => IsRequired ? " *" : string.Empty;

    public SpTextField()
    {
        InitializeComponent();
    }

    private void VisualElement_OnUnfocused(object? sender, FocusEventArgs e)
    {
        // Hands listeners the text held at the moment focus is lost.
        TextUnFocused?.Invoke(this, Text);
    }
}
