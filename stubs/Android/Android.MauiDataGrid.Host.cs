// Part of the Android host stand-in: a context's resources, Android's colour and a paint's colour, as DevExpress.Maui.DataGrid's
// Android parts (008) read them. No JVM: a context keeps one set of resources, and a colour is its ARGB value.
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content {
	public abstract partial class Context {
		public virtual Resources Resources { get; } = new Resources ();
	}
}

namespace Android.Content.Res {
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object { }
}

namespace Android.Graphics {
	public partial struct Color {
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public int ToArgb () => argb;
	}

	public partial class Paint {
		public virtual Color Color { get; set; }
	}
}
