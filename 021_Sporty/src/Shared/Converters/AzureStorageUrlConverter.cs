using System.Globalization;
using Sporty.Shared.Utils;

namespace Sporty.Shared.Converters;

/// <summary>
/// Turns a stored path ("/..." or "//...") into the full storage URL; null stays null.
/// </summary>
public class AzureStorageUrlConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return (value as string)?.ToAzureUrl();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
