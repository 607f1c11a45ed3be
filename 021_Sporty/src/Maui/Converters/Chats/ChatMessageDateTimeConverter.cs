using System.Globalization;

namespace Sporty.Maui.Converters;

/// <summary>
/// A message's UTC date as local day and time, e.g. "05 Mar 4:30PM".
/// </summary>
public class ChatMessageDateTimeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is DateTime date ? date.ToLocalTime().ToString("dd MMM h:mmtt", culture) : value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
