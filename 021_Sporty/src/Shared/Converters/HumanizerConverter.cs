using System.Globalization;
using Humanizer;

namespace Sporty.Shared.Converters;

/// <summary>
/// Shows a name or enum value as words, e.g. "YellowCard" as "Yellow card".
/// </summary>
public class HumanizerConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value switch
        {
            null => null,
            Enum e => e.Humanize(),
            _ => value.ToString().Humanize()
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
