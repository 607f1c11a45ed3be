using System.Collections;
using System.Globalization;

namespace Sporty.Shared.Converters;

/// <summary>
/// True when the bound collection is null or has no items.
/// </summary>
public class CollectionIsEmptyConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(value is IEnumerable items && items.GetEnumerator().MoveNext());
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
