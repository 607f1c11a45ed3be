/*
 * Binding converter that negates a boolean; null, or anything whose text is not a boolean, yields
 * false.
 */
namespace GardaRia.Converters;

public class InverseBoolValueConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
    {
        if (value is null)
        {
            return false;
        }
        // Going through ToString lets the string "False" convert to true, just as the bool false
        // does.
        var boolValue = bool.TryParse(value.ToString(), out bool shouldBeBool);
        if (boolValue)
        {
            return !shouldBeBool; 
        }
        return false;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
    {
        return value;
    }
}
