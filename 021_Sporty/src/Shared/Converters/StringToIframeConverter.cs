/*
 * Wraps a non-blank value in an HtmlWebViewSource whose HTML comes from the GetIframe extension,
 * sized with the main display's width and density. Null or blank values get a placeholder heading
 * page, and ConvertBack throws.
 */
using Sporty.Shared.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using System.Globalization;

namespace Sporty.Shared.Converters;

public class StringToIframeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // For a null value, ToString is never reached through the null-conditional call, so the
        // value falls to the placeholder.
        if (!string.IsNullOrWhiteSpace(value?.ToString()))
        {
            return new HtmlWebViewSource
            {
                Html = value.ToString().GetIframe(DeviceDisplay.MainDisplayInfo.Width, DeviceDisplay.MainDisplayInfo.Density)
            };
        }

        return new HtmlWebViewSource
        {
            Html = "<h1>empty</h1>"
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
