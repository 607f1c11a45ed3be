/*
 * Picks a traffic-light style from the application resources. A LicenceResponse gets the red style
 * when it has a prevention alert or is not Registered, and the normal racing style otherwise. Any
 * other value gets the speedway style. Each key must exist in Application.Current.Resources.
 */
using Sporty.Api.PriteDex.Response;
using GarmeRen.General;
using System.Globalization;

namespace Sporty.Shared.Converters;

public class RedRacingTrafficLightStyleConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is LicenceResponse licence)
        {
            if (licence.HasPreventionAlert || licence.RegistrationStatus != RegistrationStatus.Registered)
                return Microsoft.Maui.Controls.Application.Current.Resources["RacingTrafficLightRed"];

            return Microsoft.Maui.Controls.Application.Current.Resources["RacingTrafficLight"];
        }

        return Microsoft.Maui.Controls.Application.Current.Resources["SpeedwayTrafficLight"];
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Microsoft.Maui.Controls.BindableProperty.UnsetValue;
    }
}
