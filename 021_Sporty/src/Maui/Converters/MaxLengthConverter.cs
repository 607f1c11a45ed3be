using System.Globalization;

namespace Sporty.Maui.Converters;

/// <summary>
/// Cuts a text longer than MaxLength to MaxLength characters and adds TruncationSuffix.
/// </summary>
public class MaxLengthConverter : IValueConverter
{
    public int MaxLength { get; set; }

    public string TruncationSuffix { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is string text && text.Length > MaxLength ? text[..MaxLength] + TruncationSuffix : value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
