using System.Globalization;

namespace Sporty.Shared.Converters;

/// <summary>
/// A player's image URL, or the grey profile picture when the player has none.
/// </summary>
public class PlayerImageOrDefaultConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return string.IsNullOrWhiteSpace(value as string) ? "profilepicgrey.png" : value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
