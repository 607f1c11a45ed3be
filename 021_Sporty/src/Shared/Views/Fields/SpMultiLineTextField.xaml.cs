/*
 * Backs a multi-line text input with a title, placeholder and text held as bindable properties,
 * plus a plain required flag. Each string setter ignores ordinally equal values, so repeated
 * assignments raise no notifications; Text also raises TextChanged with the new value before the
 * property-change notification.
 */
namespace Sporty.Shared.Views.Fields;

public partial class SpMultiLineTextField
{
    public SpMultiLineTextField()
    {
        InitializeComponent();
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set
        {
            // Ordinal comparison treats "a" and "A" as different, so a case-only edit still fires
            // TextChanged.
            if (string.Equals(Text, value, StringComparison.Ordinal))
                return;

            SetValue(TextProperty, value);
            // Raised only from this setter; a value written with SetValue directly skips it.
            TextChanged?.Invoke(this, value);
            OnPropertyChanged();
        }
    }

    public event EventHandler<string> TextChanged;

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set
        {
            if (string.Equals(Title, value, StringComparison.Ordinal))
                return;

            SetValue(TitleProperty, value);
            OnPropertyChanged();
        }
    }

    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set
        {
            if (string.Equals(Placeholder, value, StringComparison.Ordinal))
                return;

            SetValue(PlaceholderProperty, value);
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// For example, IsRequired true yields " *" to append after the title; false yields an empty
    /// string.
    /// </summary>
    public string RequiredValue => IsRequired ? " *" : string.Empty;

    bool isRequired;

    public bool IsRequired
    {
        get => isRequired;
        set
        {
            if (isRequired == value)
                return;

            isRequired = value;
            // RequiredValue is computed, so its change must be announced here for bound views to
            // refresh the marker.
            OnPropertyChanged(nameof(RequiredValue));
            OnPropertyChanged();
        }
    }

    public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SpTextField), null, BindingMode.OneWay);
    public static BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(SpTextField), null, BindingMode.OneWay);
    /// <summary>
    /// TwoWay by default, so user edits flow back to the bound source.
    /// </summary>
    public static BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SpTextField), null, BindingMode.TwoWay);
}
