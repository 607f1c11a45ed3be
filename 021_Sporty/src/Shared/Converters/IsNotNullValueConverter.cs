using System.Globalization;

namespace Sporty.Shared.Converters;

/// <summary>
/// True only when the bound value is not null.
/// </summary>
public class IsNotNullValueConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value != null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value;
    }
}
