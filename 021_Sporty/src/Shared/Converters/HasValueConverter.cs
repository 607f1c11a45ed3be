using System.Globalization;

namespace Sporty.Shared.Converters;

/// <summary>
/// True when the bound value is not null and its text is not blank.
/// </summary>
public class HasValueConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !string.IsNullOrWhiteSpace(value?.ToString());
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
