// Part of the DevExpress.Maui.Core stand-in: loads a MAUI image source as an Android drawable (with MAUI's Android image source
// handlers) and hands it over on the view's dispatcher.
using Android.Graphics.Drawables;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Dispatching;

namespace DevExpress.Maui.Core.Android.Internal;

public static class ImageConverter
{
    public static async Task SetPlatformImageAsync(IDispatcher dispatcher, ImageSource source, Action<Drawable> setImage)
    {
        IImageSourceHandler handler = source switch
        {
            FileImageSource => new FileImageSourceHandler(),
            UriImageSource => new ImageLoaderSourceHandler(),
            _ => new StreamImagesourceHandler()
        };
        var bitmap = await handler.LoadImageAsync(source, null).ConfigureAwait(false);
        Drawable drawable = bitmap == null ? null : new BitmapDrawable(null, bitmap);
        if (dispatcher == null)
            setImage(drawable);
        else
            dispatcher.Dispatch(() => setImage(drawable));
    }
}
