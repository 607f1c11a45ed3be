// Part of the Android host stand-in: the Android-only parts of MAUI that DevExpress.Maui.DataGrid's Android parts (008) call and plain
// net10.0 MAUI lacks: the image source handlers that load a bitmap, the drawable resources, Color.ToAndroid and the font manager's
// typefaces. No JVM: decoding a bitmap is Java's work and answers null; no drawable or font file is packaged here.
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Microsoft.Maui.Controls.Compatibility.Platform.Android {
	public interface IImageSourceHandler {
		Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default);
	}

	public sealed class FileImageSourceHandler : IImageSourceHandler {
		public Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default) =>
			Task.FromResult (imagesource is FileImageSource file && File.Exists (file.File) ? BitmapFactory.DecodeFile (file.File) : null);
	}

	// A stream source and a URI source (downloaded and cached by MAUI) both hand over their image as a stream.
	public sealed class StreamImagesourceHandler : IImageSourceHandler {
		public Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default) =>
			StreamImage.LoadAsync (imagesource, cancelationToken);
	}

	public sealed class ImageLoaderSourceHandler : IImageSourceHandler {
		public Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default) =>
			StreamImage.LoadAsync (imagesource, cancelationToken);
	}

	static class StreamImage {
		public static async Task<Bitmap> LoadAsync (ImageSource imagesource, CancellationToken cancelationToken)
		{
			if (imagesource is not IStreamImageSource source)
				return null;
			using var stream = await source.GetStreamAsync (cancelationToken).ConfigureAwait (false);
			return stream == null ? null : BitmapFactory.DecodeStream (stream);
		}
	}

	public static class ResourceManager {
		// Looks a drawable up by its resource name; no drawable resources are packaged here.
		public static Drawable GetDrawable (Context context, string name) => null;
	}

	public static class ColorExtensions {
		public static global::Android.Graphics.Color ToAndroid (this Microsoft.Maui.Graphics.Color self) => new global::Android.Graphics.Color (self.ToInt ());
	}
}

namespace Microsoft.Maui {
	public static partial class AndroidFontManagerExtensions {
		extension (IFontManager fontManager) {
			public Typeface DefaultTypeface => Typeface.Default;

			// No font file is loaded here: a named font finds no typeface, and the caller falls back to the default.
			public Typeface GetTypeface (Font font) => font.IsDefault ? Typeface.Default : null;
		}
	}
}
