/*
 * Builds an iframe HTML string that embeds the given URL at a set width and height.
 */
namespace Sporty.Shared.Extensions;

public static class StringExtensions
{
    public static string GetIframe(this string str, double pixelScreenSizeWidth, double scalingFactor)
    {
        var sz = pixelScreenSizeWidth;
        // scalingFactor is used as-is for the iframe height, in both the height attribute and the
        // onload handler.
        var scaledHeight = scalingFactor;

        return $"<iframe width='{sz}' onload='this.width = {sz};this.height = {scaledHeight};' height='{scaledHeight}' src='{str}' frameborder='0' gesture='media' allow='encrypted-media' allowfullscreen='allowfullscreen' mozallowfullscreen='mozallowfullscreen'  msallowfullscreen='msallowfullscreen' oallowfullscreen='oallowfullscreen' webkitallowfullscreen='webkitallowfullscreen'></iframe>";
    }
}
