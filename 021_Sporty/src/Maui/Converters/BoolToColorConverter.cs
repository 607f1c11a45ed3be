using System.Globalization;

namespace Sporty.Maui.Converters;

/// <summary>
/// True gives the first colour of the parameter ("#3498db,Transparent"), false the second.
/// </summary>
public class BoolToColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var colours = (parameter as string ?? "").Split(',');

        return Color.Parse(colours[value is true ? 0 : 1].Trim());
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
