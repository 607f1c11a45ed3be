// Part of the stand-in for Xamarin.Forms' Android platform: Forms.Init, the activity that hosts a Forms app, the
// renderer export attribute, Android effects and the colour conversion.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Forms {
	public static class Forms {
		// The activity that last started Forms.
		public static Context Context { get; private set; }
		public static void Init (Context activity, Bundle bundle) => Context = activity;
	}

	// Names the Android renderer of a Forms element type.
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute {
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
	}
}

namespace Xamarin.Forms.Platform.Android {
	public class FormsApplicationActivity : Activity { }

	// An effect on a Forms element whose Android view is a plain view in a view group.
	public abstract class PlatformEffect : PlatformEffect<global::Android.Views.ViewGroup, global::Android.Views.View> { }

	public static class ColorExtensions {
		public static global::Android.Graphics.Color ToAndroid (this Color self) =>
			new global::Android.Graphics.Color ((int) (self.A * 255) << 24 | (int) (self.R * 255) << 16 | (int) (self.G * 255) << 8 | (int) (self.B * 255));
	}
}
