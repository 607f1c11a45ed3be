/*
 * Displays a string as a stack of single-character labels inside ParentStack, one centered Label
 * per character. Text, TextStyle, TextColor and FontSize are bindable. A change to any of them
 * goes through its static callback to RebuildStack, which discards the existing labels and creates
 * them again from the current values.
 */
namespace Sporty.Shared.Views;

public partial class StackedText : ContentView
{
     /// <summary>
     /// Each of the four properties registers a change callback that rebuilds the whole stack, so
     /// changing any single one recreates every label.
     /// </summary>
     public static BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(StackedText),
        null, BindingMode.OneWay, null, TextPropertyChanged);

    public static BindableProperty TextStyleProperty = BindableProperty.Create(nameof(TextStyle), typeof(Style), typeof(StackedText),
        null, BindingMode.OneWay, null, TextStylePropertyChanged);

    public static BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(StackedText),
       null, BindingMode.OneWay, null, TextColorPropertyChanged);

    public static BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(StackedText),
        null, BindingMode.OneWay, null, FontSizePropertyChanged);

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set
        {
            if (Equals(TextColor, value))
                return;

            SetValue(TextColorProperty, value);
            OnPropertyChanged();
        }
    }

    public double FontSize
    {
        get => (double)GetValue(FontSizeProperty);
        set
        {
            if (FontSize == value)
                return;

            SetValue(FontSizeProperty, value);
            OnPropertyChanged();
        }
    }

    static void FontSizePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        StackedText control = (StackedText)bindable;
        control.RebuildStack();
    }

    static void TextColorPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        StackedText control = (StackedText)bindable;
        control.RebuildStack();
    }

    static void TextStylePropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        StackedText control = (StackedText)bindable;
        control.RebuildStack();
    }

    static void TextPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        StackedText control = (StackedText)bindable;
        control.RebuildStack();
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set
        {
            // Bindings write through SetValue and reach the callback without this comparison; the
            // check only skips redundant assignments made through the property from code.
            if ((string)value != Text)
            {
                SetValue(TextProperty, (string)value);
                OnPropertyChanged();
            }
        }
    }
    public Style TextStyle
    {
        get => (Style)GetValue(TextStyleProperty);
        set
        {
            if (Equals(TextStyle, value))
                return;

            SetValue(TextStyleProperty, (Style)value);
            OnPropertyChanged();
        }
    }

    void RebuildStack()
    {
        var st = ParentStack;
        // Clearing first keeps exactly one label per current character; a null or empty Text
        // leaves the stack empty.
        st.Children.Clear();

        // For example, "Go" produces two labels, "G" followed by "o", each with the current
        // TextStyle.
        foreach (var character in Text?.ToCharArray() ?? [])
        {
            var view = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Center,
                Text = character.ToString(),
                Style = TextStyle,
            };

            // The explicit color and size are applied only when set; a null TextColor or a
            // FontSize of 0 leaves whatever the Style provides.
            if (TextColor is not null)
            {
                view.TextColor = TextColor;
            }
            if (FontSize is not 0.0)
            {
                view.FontSize = FontSize;
            }
            st.Children.Add(view);
        }
    }

    public StackedText()
    {
        InitializeComponent();
    }
}
