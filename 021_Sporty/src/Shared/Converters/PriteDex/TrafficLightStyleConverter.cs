/*
 * Picks a traffic-light style for a licence. It returns "SpeedwayTrafficLight" when either the
 * amber or the prevention alert is set and "SpeedwayTrafficLightGreen" otherwise, and null for any
 * other value.
 */
using Sporty.Api.Speedway.Response;
using System.Globalization;

namespace Sporty.Shared.Converters.PriteDex;

public class TrafficLightStyleConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is LicenceResponse licenceResponse)
        {
            if (licenceResponse.HasAmberAlert || licenceResponse.HasPreventionAlert)
            {
                // Looked up in the application resources on every call, so both style keys must
                // exist there.
                return (Style)Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLight"];
            }
            return (Style)Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLightGreen"];
        }
        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
