using System.Globalization;
using FontAwesome;

namespace Sporty.Shared.Converters;

/// <summary>
/// Turns an icon name such as "fas fa-home" into its FontAwesome glyph.
/// </summary>
public class FontAwesomeValueConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is string icon ? FontAwesomeIcons.Find(icon) : null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
