using System.Globalization;
using Sporty.Api.PhotoId.Response;

namespace Sporty.Maui.Converters;

/// <summary>
/// Shows the answer of the photo card's additional info item whose label is the parameter (case ignored).
/// </summary>
public class AdditionalInfoDisplayConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return (value as IEnumerable<AdditionalInfoItem>)?.FirstOrDefault(x => string.Equals(x.Label, parameter as string, StringComparison.OrdinalIgnoreCase))?.Answer ?? "";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
