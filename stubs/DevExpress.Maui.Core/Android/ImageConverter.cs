// Part of the DevExpress.Maui.Core stand-in: loads a MAUI image source as an Android drawable and hands it to a view on the UI thread.
using Android.Graphics.Drawables;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Core.Android.Internal;

public static class ImageConverter
{
    public static async Task SetPlatformImageAsync(IDispatcher dispatcher, ImageSource source, Action<Drawable> setImage)
    {
        IImageSourceHandler handler = source switch {
            FileImageSource => new FileImageSourceHandler(),
            UriImageSource => new ImageLoaderSourceHandler(),
            StreamImageSource => new StreamImagesourceHandler(),
            _ => null,
        };
        var context = source?.GetMauiContext()?.Context;
        var bitmap = handler == null ? null : await handler.LoadImageAsync(source, context);
        var drawable = bitmap == null ? null : new BitmapDrawable(context?.Resources, bitmap);
        dispatcher.Dispatch(() => setImage(drawable));
    }
}
