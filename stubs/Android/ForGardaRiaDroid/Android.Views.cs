// Part of the Android host stand-in, for GardaRia.Droid (the older version's Android head): the view, widget, drawing and ad
// members that its renderers and effect call. No JVM: views measure and draw nothing, and calls that only forward
// to Java do nothing and answer defaults.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Views {
	public enum LayerType { None = 0, Software = 1, Hardware = 2 }

	public partial class View {
		// Raised when the user taps the view: no one taps a native view here.
		public event EventHandler Click;

		/// <summary>
		/// Ignored here, so the background does not change, while Android sets it as the view's
		/// background.
		/// </summary>
		public virtual void SetBackgroundDrawable (Drawable background) { }
		public virtual void SetLayerType (LayerType layerType, Paint paint) { }
	}

	public abstract partial class ViewGroup {
		/// <summary>
		/// Draws nothing and returns false, while Android draws the child and reports whether it
		/// must be drawn again, so a subclass that calls the base draws no children here.
		/// </summary>
		protected virtual bool DrawChild (Canvas canvas, View child, long drawingTime) => false;
	}
}

namespace Android.Widget {
	public partial class TextView {
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView {
		public Button (Context context) : base (context) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button {
		protected CompoundButton (Context context) : base (context) { }
		/// <summary>
		/// A plain property here: setting it raises no check-changed event and refreshes nothing,
		/// unlike Android's setChecked.
		/// </summary>
		public virtual bool Checked { get; set; }
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton {
		public Switch (Context context) : base (context) { }
		public virtual Drawable TrackDrawable { get; set; } = new GradientDrawable ();
		public virtual Drawable ThumbDrawable { get; set; } = new GradientDrawable ();
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : ViewGroup {
		public ListView (Context context) : base (context) { }
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter : Java.Lang.Object {
		public abstract int Count { get; }
		public abstract View GetView (int position, View convertView, ViewGroup parent);
	}
}

namespace AndroidX.RecyclerView.Widget {
	public partial class RecyclerView {
		public RecyclerView (Context context) : base (context) { }
	}
}

namespace Android.Graphics {
	public partial struct Color {
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color LightGray => new Color (unchecked ((int) 0xFFD3D3D3));
	}

	public partial class Canvas {
		/// <summary>
		/// Save always gives 0 and ClipPath false here, while Android gives the save count before
		/// the call (at least 1) and whether the clip is still not empty.
		/// </summary>
		public virtual int Save () => 0;
		public virtual void Restore () { }
		public virtual bool ClipPath (Path path) => false;
		public virtual void DrawPath (Path path, Paint paint) { }
	}

	public partial class Path {
		public virtual void AddCircle (float x, float y, float radius, Direction dir) { }

		[Register ("android/graphics/Path$Direction", DoNotGenerateAcw = true)]
		public sealed partial class Direction : Java.Lang.Enum {
			Direction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public static Direction Cw { get; } = new Direction ();
			public static Direction Ccw { get; } = new Direction ();
		}
	}

	public partial class Paint {
		public virtual float StrokeWidth { get; set; }
		public virtual void SetStyle (Style style) { }

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed partial class Style : Java.Lang.Enum {
			Style () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }
			public static Style Fill { get; } = new Style ();
			public static Style Stroke { get; } = new Style ();
			public static Style FillAndStroke { get; } = new Style ();
		}
	}

	public partial class PorterDuff {
		public sealed partial class Mode {
			public static Mode Multiply { get; } = new Mode (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		}
	}
}

namespace Android.Graphics.Drawables {
	public abstract partial class Drawable {
		public virtual void SetColorFilter (Color color, PorterDuff.Mode mode) { }
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public partial class GradientDrawable : Drawable {
		public virtual void SetStroke (int width, Color color) { }
		public virtual void SetColor (int argb) { }
	}
}

namespace Android.Gms.Ads {
	// Ads are not served here: an ad view loads and shows nothing.
	[Register ("com/google/android/gms/ads/AdView", DoNotGenerateAcw = true)]
	public sealed partial class AdView : Android.Views.ViewGroup {
		public AdView (Context context) : base (context) { }
		public string AdUnitId { get; set; }
		public AdSize AdSize { get; set; }
		public void LoadAd (AdRequest request) { }
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}

	[Register ("com/google/android/gms/ads/AdSize", DoNotGenerateAcw = true)]
	public sealed partial class AdSize : Java.Lang.Object {
		public AdSize (int width, int height) { }
		public static AdSize Banner { get; } = new AdSize (320, 50);
	}

	[Register ("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
	public partial class AdRequest : Java.Lang.Object {
		[Register ("com/google/android/gms/ads/AdRequest$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : Java.Lang.Object {
			public virtual Builder AddKeyword (string keyword) => this;
			public virtual Builder AddTestDevice (string deviceId) => this;
			public virtual AdRequest Build () => new AdRequest ();
		}
	}
}
