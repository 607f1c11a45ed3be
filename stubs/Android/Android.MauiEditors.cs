// Part of the Android host stand-in: the Android members that DevExpress.Maui.Editors' Android parts (009) call. No JVM: views keep
// only the plain state that a caller reads back; what only Java would work out answers its default.
using System;
using Android.Runtime;

namespace Android.Graphics {
	public partial struct Color {
		public static implicit operator int (Color color) => color.argb;
	}
}

namespace Android.Views {
	[Register ("android/view/Menu", DoNotGenerateAcw = true)]
	public partial interface IMenu : IJavaObject { }

	public static partial class Menu { }

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public partial interface IMenuItem : IJavaObject { }
}
