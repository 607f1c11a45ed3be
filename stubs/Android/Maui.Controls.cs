// Part of the Android host stand-in: the Android-only parts of MAUI that DevExpress.Maui.Controls' Android parts (006) call and plain
// net10.0 MAUI lacks: a MAUI colour as an Android one (a default colour standing in for none), and the keyboard helpers that 006 names.
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using AColor = Android.Graphics.Color;
using Color = Microsoft.Maui.Graphics.Color;

namespace Microsoft.Maui.Platform {
	public static partial class ColorExtensions {
		public static AColor ToPlatform (this Color self, Color defaultColor) => (self ?? defaultColor).ToAndroid ();
	}

	// None of its members is called.
	public static partial class KeyboardExtensions {
	}
}
