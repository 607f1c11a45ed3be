/*
 * Picks the glyph text for a licence's traffic light. It starts empty, takes the prevention alert
 * icon name when there is an alert, and looks the result up through FontAwesomeIcons.FindOrDefault
 * with the text itself as default. Non-licence values give null.
 */
using Sporty.Api.PriteDex.Response;
using GarmeRen.General;
using System.Globalization;
using FontAwesome;

namespace Sporty.Shared.Converters;

public class RedRacingTrafficLightTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is LicenceResponse licence)
        {
            var text = "";

            if (licence.HasPreventionAlert)
                text = licence.PreventionAlertIcon;

            // Checked second so that an unregistered licence always shows "!", even when it also
            // has a prevention alert.
            if (licence.RegistrationStatus != RegistrationStatus.Registered)
                text = "!";

            return FontAwesomeIcons.FindOrDefault(text, text);
        }

        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Microsoft.Maui.Controls.BindableProperty.UnsetValue;
    }
}
