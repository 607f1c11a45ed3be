/*
 * Maps a licence type to the file name of a card background image, returning a string rather than
 * an ImageSource.
 */
using Sporty.Api.Speedway.Response;
using System.Globalization;

namespace Sporty.Shared.Converters.Speedway;

public class SpeedwayBackgroundImageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is LicenceResponse licenceResponse)
        {
            // Matched after lowercasing, so "OneDay" picks orange, as do both mentor types.
            // Unknown types and values that are not licences get "blue_gradient.png".
            var licenceType = licenceResponse.LicenceType.ToLower();
            return licenceType switch
            {
                "adult" => "purple_gradient.png",
                "training" => "teal_background.png",
                "oneday" => "orange_gradient.png",
                "youthmentor" => "orange_gradient.png",
                "adultmentor" => "orange_gradient.png",
                _ => "blue_gradient.png"
            };
        }
        else
        {
            return "blue_gradient.png";
        }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
