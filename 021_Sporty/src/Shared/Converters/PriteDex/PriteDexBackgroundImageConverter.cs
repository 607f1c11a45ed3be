/*
 * Chooses a card background image from a licence's type.
 */
using Sporty.Api.PriteDex.Response;
using System.Globalization;

namespace Sporty.Shared.Converters.PriteDex;

public class PriteDexBackgroundImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is LicenceResponse licenceResponse)
        {
            // Lowercased with the current culture before matching, so "Vintage" and "VINTAGE" both
            // pick the purple gradient. Both spellings of one day share the orange image, and any
            // other type gets blue. LicenceType must not be null, and values that are not licences
            // pass through unchanged.
            var licenceType = licenceResponse.LicenceType.ToLower();
            return licenceType switch
            {
                "vintage" => ImageSource.FromFile("purple_gradient.png"),
                "practice" => ImageSource.FromFile("teal_background.png"),
                "one day" => ImageSource.FromFile("orange_gradient.png"),
                "oneday" => ImageSource.FromFile("orange_gradient.png"),
                _ => ImageSource.FromFile("blue_gradient.png")
            };
        }
        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
