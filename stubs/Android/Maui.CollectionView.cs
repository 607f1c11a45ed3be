// Part of the Android host stand-in: the Android-only parts of MAUI that DevExpress.Maui.CollectionView's Android parts (005) call
// and plain net10.0 MAUI lacks: a MAUI colour as an Android colour.
namespace Microsoft.Maui.Platform {
	public static partial class ColorExtensions {
		public static global::Android.Graphics.Color ToPlatform (this Microsoft.Maui.Graphics.Color self) => new global::Android.Graphics.Color (self.ToInt ());
	}
}
