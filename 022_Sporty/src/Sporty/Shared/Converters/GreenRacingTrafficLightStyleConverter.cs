/*
 * Chooses the traffic-light style resource for a licence or vehicle result shown in the UI. Each
 * recognised type shows green only when it has neither an amber nor a prevention alert, and a
 * pritedex licence must also have an active registration. Every other input, null included, falls
 * through to the warning style. Styles are looked up by key in the running application's
 * resources, so both keys must be defined there.
 */
using Sporty.Api.Speedway.Response;
using System;
using System.Globalization;

namespace Sporty.Shared.Converters
{
    public class GreenRacingTrafficLightStyleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is LicenceResponse rsvpLicenceResponse)
            {
                if (rsvpLicenceResponse.HasAmberAlert || rsvpLicenceResponse.HasPreventionAlert)
                {
                    return Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLight"];
                }
                else
                {
                    return Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLightGreen"];
                }
            }
            else if (value is Api.PriteDex.Response.LicenceResponse priteDexLicenceResponse)
            {
                // A pritedex licence also needs an active registration to show green. Any other
                // status gets the warning style even when there are no alerts.
                if (priteDexLicenceResponse.HasAmberAlert || priteDexLicenceResponse.HasPreventionAlert || priteDexLicenceResponse.RegistrationStatus != GarmeRen.General.RegistrationStatus.Active)
                {
                    return Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLight"];
                }
                else
                {
                    return Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLightGreen"];
                }
            }
            else if (value is VehicleResponse vehicleResponse)
            {
                // Same rule as the licence branches with the test inverted: green only when both
                // alert flags are false.
                if (!vehicleResponse.HasPreventionAlert && !vehicleResponse.HasAmberAlert)
                {
                    return Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLightGreen"];
                }
                else
                {
                    return Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLight"];
                }
            }
            else
            {
                // Unknown types and null get the warning style rather than green.
                return Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLight"];
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // UnsetValue tells the binding there is nothing to push back, so a two-way binding
            // leaves its source untouched.
            return BindableProperty.UnsetValue;
        }
    }
}
