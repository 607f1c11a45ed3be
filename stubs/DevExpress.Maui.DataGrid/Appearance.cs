// Stand-in for DevExpress.Maui.DataGrid's cell and column-header appearances: colours and fonts the grid applies to its rows.
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.DataGrid;

public abstract class DataGridItemAppearanceBase : BindableObject
{
    public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(
        nameof(BackgroundColor), typeof(Color), typeof(DataGridItemAppearanceBase), null);

    public static readonly BindableProperty FontColorProperty = BindableProperty.Create(
        nameof(FontColor), typeof(Color), typeof(DataGridItemAppearanceBase), null);

    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
        nameof(FontSize), typeof(double), typeof(DataGridItemAppearanceBase), 0d);

    public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(
        nameof(FontAttributes), typeof(FontAttributes), typeof(DataGridItemAppearanceBase), FontAttributes.None);

    public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
    public Color FontColor { get => (Color)GetValue(FontColorProperty); set => SetValue(FontColorProperty, value); }
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }

    internal void ApplyTo(Label label)
    {
        if (FontColor != null)
            label.TextColor = FontColor;
        if (FontSize > 0)
            label.FontSize = FontSize;
        label.FontAttributes = FontAttributes;
    }
}

public class CellAppearance : DataGridItemAppearanceBase
{
    public static readonly BindableProperty SelectionColorProperty = BindableProperty.Create(
        nameof(SelectionColor), typeof(Color), typeof(CellAppearance), null);

    /// <summary>
    /// Nothing in this stub reads SelectionColor, so selected rows are not tinted. The DevExpress
    /// grid uses it to colour selected cells.
    /// </summary>
    public Color SelectionColor { get => (Color)GetValue(SelectionColorProperty); set => SetValue(SelectionColorProperty, value); }
}

public class ColumnHeaderAppearance : DataGridItemAppearanceBase
{
}

[AcceptEmptyServiceProvider]
public class CellAppearanceExtension : IMarkupExtension<CellAppearance>
{
    public Color SelectionColor { get; set; }
    public Color BackgroundColor { get; set; }

    public CellAppearance ProvideValue(IServiceProvider serviceProvider) =>
        new CellAppearance { SelectionColor = SelectionColor, BackgroundColor = BackgroundColor };

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}
