/*
 * Maps the rounded-panel API onto MAUI's Border. The change callback of each bindable property
 * turns its value into Border's own StrokeShape, Stroke, StrokeThickness or Shadow.
 * BorderMarkupExtension builds a BorderMarkup from XAML attributes, and SetBorder copies that
 * markup's colour and thickness onto the stroke. No outline shows until a Border value is set,
 * because the constructor zeroes the stroke thickness.
 */
namespace Sporty.Controls;

/// <summary>
/// The app's rounded panel, written on MAUI's Border: CornerRadius rounds the corners, Border
/// (from a BorderMarkupExtension) draws the outline, ShadowColor gives it a shadow.
/// </summary>
public class PancakeView : Microsoft.Maui.Controls.Border
{
    /// <summary>
    /// The shape is replaced only when CornerRadius changes; while it stays at its default, no
    /// callback runs and Border keeps its own default shape.
    /// </summary>
    public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
        nameof(CornerRadius), typeof(CornerRadius), typeof(PancakeView), default(CornerRadius),
        propertyChanged: (b, _, n) => ((PancakeView)b).StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = (CornerRadius)n });

    public static readonly BindableProperty BorderProperty = BindableProperty.Create(
        nameof(Border), typeof(BorderMarkup), typeof(PancakeView), null,
        propertyChanged: (b, _, n) => ((PancakeView)b).SetBorder(n as BorderMarkup));

    /// <summary>
    /// A null or non-Color value clears the shadow. Any colour becomes a Shadow whose brush is that
    /// colour, with the other Shadow settings left at their defaults.
    /// </summary>
    public static readonly BindableProperty ShadowColorProperty = BindableProperty.Create(
        nameof(ShadowColor), typeof(Color), typeof(PancakeView), null,
        propertyChanged: (b, _, n) => ((PancakeView)b).Shadow = n is Color c ? new Shadow { Brush = c } : null);

    public PancakeView()
    {
        StrokeThickness = 0;
    }

    public CornerRadius CornerRadius
    {
        get => (CornerRadius)GetValue(CornerRadiusProperty);
        set => SetValue(CornerRadiusProperty, value);
    }

    public BorderMarkup Border
    {
        get => (BorderMarkup)GetValue(BorderProperty);
        set => SetValue(BorderProperty, value);
    }

    public Color ShadowColor
    {
        get => (Color)GetValue(ShadowColorProperty);
        set => SetValue(ShadowColorProperty, value);
    }

    /// <summary>
    /// Setting Border to null removes the outline: there is no stroke colour and the thickness is
    /// 0.
    /// </summary>
    private void SetBorder(BorderMarkup border)
    {
        Stroke = border?.Color;
        StrokeThickness = border?.Thickness ?? 0;
    }
}

/// <summary>
/// A PancakeView's outline: its colour and thickness.
/// </summary>
public class BorderMarkup
{
    public Color Color { get; set; }
    /// <summary>
    /// Defaults to 1, so an outline given only a colour still gets a visible stroke width.
    /// </summary>
    public double Thickness { get; set; } = 1;
}

/// <summary>
/// Gives a BorderMarkup from XAML ({controls:BorderMarkup Color=..., Thickness=...}) or code.
/// </summary>
[AcceptEmptyServiceProvider]
public class BorderMarkupExtension : BindableObject, IMarkupExtension<BorderMarkup>
{
    public static readonly BindableProperty ColorProperty = BindableProperty.Create(
        nameof(Color), typeof(Color), typeof(BorderMarkupExtension), null);

    public static readonly BindableProperty ThicknessProperty = BindableProperty.Create(
        nameof(Thickness), typeof(double), typeof(BorderMarkupExtension), 1d);

    public Color Color
    {
        get => (Color)GetValue(ColorProperty);
        set => SetValue(ColorProperty, value);
    }

    public double Thickness
    {
        get => (double)GetValue(ThicknessProperty);
        set => SetValue(ThicknessProperty, value);
    }

    public BorderMarkup ProvideValue(IServiceProvider serviceProvider) => new() { Color = Color, Thickness = Thickness };

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}
