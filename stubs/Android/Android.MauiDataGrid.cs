// Part of the Android host stand-in: the Android members that DevExpress.Maui.DataGrid's Android parts (008) call to draw an image
// source. No JVM: a bitmap keeps only its size, decoding and text metrics answer defaults, and the screen's density is 1.
using System.IO;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object {
		Bitmap (int width, int height) { (Width, Height) = (width, height); }
		public int Width { get; }
		public int Height { get; }
		/// <summary>
		/// Config is ignored, and a size of zero or less is accepted here, where Android throws
		/// IllegalArgumentException.
		/// </summary>
		public static Bitmap CreateBitmap (int width, int height, Config config) => new Bitmap (width, height);

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Enum {
			Config () : base (System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public static Config Argb8888 { get; } = new Config ();
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object {
		public static Bitmap DecodeFile (string pathName) => null;
		public static Bitmap DecodeStream (Stream stream) => null;
	}

	public partial class Canvas {
		public Canvas () { }
		public Canvas (Bitmap bitmap) { }
		public virtual void DrawText (string text, float x, float y, Paint paint) { }
	}

	public partial class Paint {
		public virtual float TextSize { get; set; }
		public virtual bool AntiAlias { get; set; }
		public virtual Align TextAlign { get; set; }
		public virtual Typeface Typeface { get; private set; }
		public virtual Typeface SetTypeface (Typeface typeface) => Typeface = typeface;
		/// <summary>
		/// MeasureText, Ascent and Descent all give 0 here, while Android gives the text's width, a
		/// negative ascent and a positive descent, so a line height taken as Descent () - Ascent ()
		/// comes out 0 here.
		/// </summary>
		public virtual float MeasureText (string text) => 0;
		public virtual float Ascent () => 0;
		public virtual float Descent () => 0;

		[Register ("android/graphics/Paint$Align", DoNotGenerateAcw = true)]
		public sealed partial class Align : Java.Lang.Enum {
			Align () : base (System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public static Align Left { get; } = new Align ();
		}
	}

	public partial class Typeface {
		public static Typeface Default { get; } = new Typeface ();
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public partial class BitmapDrawable : Drawable {
		public BitmapDrawable (Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
	}
}

namespace Android.Content.Res {
	public partial class Resources {
		public virtual DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();
	}
}

namespace Android.Util {
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object {
		public float Density { get; set; } = 1;
		public float ScaledDensity { get; set; } = 1;
	}

	[Register ("android/util/TypedValue", DoNotGenerateAcw = true)]
	public partial class TypedValue : Java.Lang.Object {
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch {
			ComplexUnitType.Dip => value * metrics.Density,
			ComplexUnitType.Sp => value * metrics.ScaledDensity,
			_ => value,
		};
	}
}
