// Part of the Android host stand-in: the Android-only parts of MAUI that DevExpress.Maui.Core's Android parts (007) call and plain
// net10.0 MAUI lacks: the context's pixel conversions (the stand-in's density is 1), its activity, and a handler's Android context.
using Android.App;
using Android.Content;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui.Platform {
	public static partial class ContextExtensions {
		// Pixels per device-independent unit on the stand-in's screen.
		const double Density = 1;

		public static float ToPixels (this Context context, double dp) => (float) (dp * Density);
		public static double FromPixels (this Context context, double pixels) => pixels / Density;
		public static Activity GetActivity (this Context context) => context as Activity;

		// A view's own frame in device-independent units, from its layout edges in pixels.
		public static Rect ToCrossPlatformRectInReferenceFrame (this Context context, int left, int top, int right, int bottom) =>
			new Rect (0, 0, context.FromPixels (right - left), context.FromPixels (bottom - top));
	}
}

namespace Microsoft.Maui {
	public static partial class AndroidMauiContextExtensions {
		// The Android context that a MAUI context was made with: the host registers it with the app's services.
		extension (IMauiContext mauiContext) {
			public Context Context => mauiContext.Services?.GetService (typeof (Context)) as Context;
		}

		extension (IElementHandler handler) {
			public Context Context => handler.MauiContext?.Context;

			// A handler without its Android view (not made yet, or disconnected) has nothing to update.
			public bool IsPlatformViewDisposed () => handler.PlatformView is not Java.Lang.Object;
		}
	}
}
