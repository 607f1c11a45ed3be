/*
 * Converts a MAUI ImageSource into an Android Drawable by choosing a loader for the kind of source
 * and wrapping the loaded bitmap in a BitmapDrawable. A file path that is not on disk is resolved
 * as an Android resource instead. Font glyph sources are drawn into a bitmap by a nested handler,
 * which gets its font manager from the source's MAUI context. ToDrawable is the synchronous entry
 * point around the async conversion.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Graphics;
using Paint = Android.Graphics.Paint;

namespace DevExpress.Maui.DataGrid.Android.Internal {
    public class ImageSourceHelper {
        /// <summary>
        /// Returns null when the source is null, when it has no MAUI context with an Android
        /// context, or when its kind matches none of the cases below.
        /// </summary>
        static async Task<Drawable?> ToDrawableAsync(ImageSource imageSource) {
            if(imageSource == null)
                return null;
            var mauiContext = imageSource.GetMauiContext();
            var androidContext = mauiContext?.Context;
            if(androidContext == null)
                return null;
            IImageSourceHandler? handler = null;
            switch(imageSource) {
                case FileImageSource file:
                    // An existing path is loaded as a file; any other value is treated as a
                    // resource name and returned directly, bypassing the bitmap wrapping below.
                    if(File.Exists(file.File))
                        handler = new FileImageSourceHandler();
                    else
                        return ResourceManager.GetDrawable(androidContext, file.File);
                    break;
                case StreamImageSource _:
                    handler = new StreamImagesourceHandler();
                    break;
                case UriImageSource _:
                    handler = new ImageLoaderSourceHandler();
                    break;
                case FontImageSource _:
                    // The null-forgiving operator holds here because androidContext came from
                    // mauiContext and was checked above.
                    handler = new FontImageSourceHandlerWithMauiContextFix(mauiContext!);
                    break;
            }
            if(handler != null) {
                var resources = androidContext.Resources;
                var bitmap = await handler.LoadImageAsync(imageSource, androidContext);
                return new BitmapDrawable(resources, bitmap);
            }
            return null;
        }

        public static Drawable? ToDrawable(ImageSource imageSource) {
            // Runs the conversion on the thread pool and blocks the caller until it finishes, so
            // callers get the drawable synchronously.
            return Task.Run(() => ToDrawableAsync(imageSource)).Result;
        }

        /// <summary>
        /// Renders a FontImageSource glyph into a bitmap, resolving the typeface through the font
        /// manager of the MAUI context passed at construction.
        /// </summary>
        sealed class FontImageSourceHandlerWithMauiContextFix : IImageSourceHandler {
            IMauiContext mauiContext;
            public FontImageSourceHandlerWithMauiContextFix(IMauiContext mauiContext) {
                this.mauiContext = mauiContext;
            }
            public Task<Bitmap?> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default) {
                Bitmap? returnValue = null;

                if(imagesource is FontImageSource source) {
                    var paint = new Paint() {
                        TextSize = TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)source.Size, context.Resources!.DisplayMetrics)
                    };
                    // The glyph is painted white when the source has no color.
                    paint.Color = (source.Color ?? Colors.White).ToAndroid();
                    paint.TextAlign = Paint.Align.Left;
                    paint.AntiAlias = true;

                    using(paint) {
                        var fontManager = (IFontManager)mauiContext.Services.GetService(typeof(IFontManager))!;
                        paint.SetTypeface(FontExtensions.ToTypeface(source.FontFamily, fontManager));

                        // Each size is rounded to the nearest pixel by adding 0.5 before
                        // truncating; Ascent is negative, so negating it gives the top-to-baseline
                        // distance. For example, ascent -20.3 and descent 5.4 give baseline 20 and
                        // height 25.
                        int width = (int)(paint.MeasureText(source.Glyph) + 0.5f);
                        int baseline = (int)(-paint.Ascent() + 0.5f);
                        int height = (int)(baseline + paint.Descent() + 0.5f);
                        returnValue = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888!);

                        using(Canvas canvas = new Canvas(returnValue)) {
                            // Drawing at x 0 with left alignment and y at the baseline puts the
                            // glyph's ascent at the bitmap's top edge.
                            canvas.DrawText(source.Glyph, 0, baseline, paint);
                        }
                    }
                }

                // Non-font sources yield null; the work is synchronous, so the result is returned
                // as an already completed task.
                return Task.FromResult(returnValue);
            }
        }
        static class FontExtensions {
            /// <summary>
            /// A default font maps to the default typeface, and a failed lookup also falls back to
            /// it.
            /// </summary>
            public static global::Android.Graphics.Typeface? ToTypeface(Microsoft.Maui.Font self, Microsoft.Maui.IFontManager fontManager) {
                if(self.IsDefault)
                    return fontManager.DefaultTypeface;
                return fontManager.GetTypeface(self) ?? fontManager.DefaultTypeface;
            }
            /// <summary>
            /// Looks up a font of the given family at size 0 with the given attributes, falling
            /// back to the default typeface.
            /// </summary>
            internal static global::Android.Graphics.Typeface? ToTypeface(string? fontfamily, Microsoft.Maui.IFontManager fontManager, FontAttributes attr = FontAttributes.None) => fontManager.GetTypeface(Microsoft.Maui.Font.OfSize(fontfamily, 0).WithAttributes(attr)) ?? fontManager.DefaultTypeface;
        }
    }
}
