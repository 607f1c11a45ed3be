/*
 * A numeric input field exposing a title, a placeholder and a nullable decimal value as bindable
 * properties, plus a required flag held in a plain field. Value binds two-way by default, so edits
 * flow back to a bound source. Assigning through the Value property raises ValueChanged and then a
 * property change notification, and skips both when the value is unchanged.
 */
namespace Sporty.Shared.Views.Fields;

using System;

public partial class SpNumberField
{
    public static readonly BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(SpTextField));

    public static readonly BindableProperty PlaceholderProperty =
        BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(SpTextField));

    public static readonly BindableProperty ValueProperty =
        BindableProperty.Create(nameof(Value), typeof(decimal?), typeof(SpTextField),
            defaultBindingMode: BindingMode.TwoWay);

    private bool isRequired;

    public SpNumberField() => this.InitializeComponent();

    public decimal? Value
    {
        get => (decimal?)this.GetValue(ValueProperty);
        set
        {
            // Decimal equality ignores scale, so replacing 1.0 with 1.00 counts as unchanged and
            // raises nothing; two nulls also compare equal.
            if (Equals(this.Value, value)) return;
            this.SetValue(ValueProperty, value);
            this.ValueChanged?.Invoke(this, value);
            this.OnPropertyChanged();
        }
    }

    public event EventHandler<decimal?>? ValueChanged;

    public string Title
    {
        get => (string)this.GetValue(TitleProperty);
        set
        {
            if (string.Equals(this.Title, value, StringComparison.Ordinal)) return;
            this.SetValue(TitleProperty, value);
            this.OnPropertyChanged();
        }
    }

    public string Placeholder
    {
        get => (string)this.GetValue(PlaceholderProperty);
        set
        {
            if (string.Equals(this.Placeholder, value, StringComparison.Ordinal))
                return;
            this.SetValue(PlaceholderProperty, value);
            this.OnPropertyChanged();
        }
    }

    public bool IsRequired
    {
        get => this.isRequired;
        set
        {
            if (this.isRequired == value) return;
            this.isRequired = value;
            // RequiredValue is computed from isRequired, so it needs its own notification for a
            // bound marker to refresh.
            this.OnPropertyChanged(nameof(this.RequiredValue));
            this.OnPropertyChanged(nameof(this.IsRequired));
        }
    }

    /// <summary>
    /// Yields " *" when required and an empty string otherwise.
    /// </summary>
    public string RequiredValue => !this.IsRequired ? string.Empty : " *";
}
