// Stand-in for DevExpress.Maui.DataGrid's columns: GridColumn, TextColumn and TemplateColumn, each building its header and cell views.
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataGrid;

public abstract class GridColumn : BindableObject
{
    public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(GridColumn), null);
    public static readonly BindableProperty CaptionProperty = BindableProperty.Create(nameof(Caption), typeof(string), typeof(GridColumn), null);
    public static readonly BindableProperty WidthProperty = BindableProperty.Create(nameof(Width), typeof(GridLength), typeof(GridColumn), GridLength.Star);
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(GridColumn), 0d);
    public static readonly BindableProperty HorizontalContentAlignmentProperty = BindableProperty.Create(nameof(HorizontalContentAlignment), typeof(TextAlignment), typeof(GridColumn), TextAlignment.Start);
    public static readonly BindableProperty VerticalContentAlignmentProperty = BindableProperty.Create(nameof(VerticalContentAlignment), typeof(TextAlignment), typeof(GridColumn), TextAlignment.Center);
    public static readonly BindableProperty LineBreakModeProperty = BindableProperty.Create(nameof(LineBreakMode), typeof(LineBreakMode), typeof(GridColumn), LineBreakMode.WordWrap);
    public static readonly BindableProperty HeaderTemplateProperty = BindableProperty.Create(nameof(HeaderTemplate), typeof(DataTemplate), typeof(GridColumn), null);
    public static readonly BindableProperty HeaderContentTemplateProperty = BindableProperty.Create(nameof(HeaderContentTemplate), typeof(DataTemplate), typeof(GridColumn), null);
    public static readonly BindableProperty AllowAutoFilterProperty = BindableProperty.Create(nameof(AllowAutoFilter), typeof(bool), typeof(GridColumn), true);
    public static readonly BindableProperty AllowResizingProperty = BindableProperty.Create(nameof(AllowResizing), typeof(bool), typeof(GridColumn), true);
    public static readonly BindableProperty AllowAdaptiveSizeProperty = BindableProperty.Create(nameof(AllowAdaptiveSize), typeof(bool), typeof(GridColumn), false);

    public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
    public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
    public GridLength Width { get => (GridLength)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public TextAlignment HorizontalContentAlignment { get => (TextAlignment)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
    public TextAlignment VerticalContentAlignment { get => (TextAlignment)GetValue(VerticalContentAlignmentProperty); set => SetValue(VerticalContentAlignmentProperty, value); }
    public LineBreakMode LineBreakMode { get => (LineBreakMode)GetValue(LineBreakModeProperty); set => SetValue(LineBreakModeProperty, value); }
    public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
    public DataTemplate HeaderContentTemplate { get => (DataTemplate)GetValue(HeaderContentTemplateProperty); set => SetValue(HeaderContentTemplateProperty, value); }
    /// <summary>
    /// AllowAutoFilter, AllowResizing and AllowAdaptiveSize are only stored in this stub. It has no
    /// filter row, column resizing or adaptive sizing, which the DevExpress grid provides for
    /// columns.
    /// </summary>
    public bool AllowAutoFilter { get => (bool)GetValue(AllowAutoFilterProperty); set => SetValue(AllowAutoFilterProperty, value); }
    public bool AllowResizing { get => (bool)GetValue(AllowResizingProperty); set => SetValue(AllowResizingProperty, value); }
    public bool AllowAdaptiveSize { get => (bool)GetValue(AllowAdaptiveSizeProperty); set => SetValue(AllowAdaptiveSizeProperty, value); }

    internal string HeaderText => Caption ?? FieldName ?? string.Empty;

    internal View CreateHeaderView(ColumnHeaderAppearance appearance)
    {
        var view = CreateFromTemplate(HeaderTemplate ?? HeaderContentTemplate, HeaderText);
        if (view != null)
            return view;
        var label = new Label
        {
            Text = HeaderText,
            HorizontalTextAlignment = HorizontalContentAlignment,
            VerticalTextAlignment = TextAlignment.Center,
            Padding = new Thickness(5)
        };
        appearance?.ApplyTo(label);
        return label;
    }

    internal abstract View CreateCellView(CellData data, CellAppearance appearance);

    protected Label CreateTextLabel(string text, CellAppearance appearance)
    {
        var label = new Label
        {
            Text = text,
            HorizontalTextAlignment = HorizontalContentAlignment,
            VerticalTextAlignment = VerticalContentAlignment,
            LineBreakMode = LineBreakMode,
            Padding = new Thickness(5)
        };
        appearance?.ApplyTo(label);
        if (FontSize > 0)
            label.FontSize = FontSize;
        return label;
    }

    protected static View CreateFromTemplate(DataTemplate template, object bindingContext)
    {
        if (template is DataTemplateSelector selector)
            template = selector.SelectTemplate(bindingContext, null);
        if (template?.LoadTemplate == null)
            return null;
        var content = template.CreateContent();
        if (content is ViewCell cell)
            content = cell.View;
        if (content is not View view)
            return null;
        view.BindingContext = bindingContext;
        return view;
    }
}

public class TextColumn : GridColumn
{
    public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(TextColumn), null);
    public static readonly BindableProperty CellTemplateProperty = BindableProperty.Create(nameof(CellTemplate), typeof(DataTemplate), typeof(TextColumn), null);

    public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
    public DataTemplate CellTemplate { get => (DataTemplate)GetValue(CellTemplateProperty); set => SetValue(CellTemplateProperty, value); }

    internal override View CreateCellView(CellData data, CellAppearance appearance) =>
        CreateFromTemplate(CellTemplate, data) ?? CreateTextLabel(Format(data.Value), appearance);

    internal string Format(object value)
    {
        if (value == null)
            return string.Empty;
        var format = DisplayFormat;
        if (string.IsNullOrEmpty(format))
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        if (format.Contains('{'))
            return string.Format(CultureInfo.CurrentCulture, format, value);
        return value is IFormattable formattable ? formattable.ToString(format, CultureInfo.CurrentCulture) : value.ToString();
    }
}

public class TemplateColumn : GridColumn
{
    public static readonly BindableProperty DisplayTemplateProperty = BindableProperty.Create(nameof(DisplayTemplate), typeof(DataTemplate), typeof(TemplateColumn), null);

    public DataTemplate DisplayTemplate { get => (DataTemplate)GetValue(DisplayTemplateProperty); set => SetValue(DisplayTemplateProperty, value); }

    internal override View CreateCellView(CellData data, CellAppearance appearance) =>
        CreateFromTemplate(DisplayTemplate, data) ?? CreateTextLabel(Convert.ToString(data.Value, CultureInfo.CurrentCulture), appearance);
}
