/*
 * Wraps a URL in an iframe sized to the device. The width is the screen's pixel width and the
 * height is 150 times the scaling factor, so a factor of 3 gives 450. The onload handler reapplies
 * both sizes.
 */
using Xamarin.Forms;

namespace Sporty.Shared.Extensions
{
    public static class StringExtensions
    {
        public static string GetIframe(this string str)
        {
            double screenWidth = Device.Info.PixelScreenSize.Width;

            double screenHeight = Device.Info.ScalingFactor * 150;

            return
                $"<iframe width='{screenWidth}' onload='this.width = {screenWidth};this.height = {screenHeight};' height='{screenHeight}' src='{str}'" +
                " frameborder='0' gesture='media' allow='encrypted-media' allowfullscreen='allowfullscreen' mozallowfullscreen='mozallowfullscreen' " +
                " msallowfullscreen='msallowfullscreen' oallowfullscreen='oallowfullscreen' webkitallowfullscreen='webkitallowfullscreen'></iframe>";
        }
    }
}
