using System;
using Android.Views;
using Microsoft.Maui.Platform;
namespace DevExpress.Maui.Core.Android.Internal {
	public static class AndroidExtensions {
		public static (float TopLeft, float TopRight, float BottomLeft, float BottomRight) ToPixelsCornerRadius(this global::Android.Content.Context c, Microsoft.Maui.CornerRadius cornerRadius) {
			var topLeft = c.ToPixels(cornerRadius.TopLeft);
			var topRight = c.ToPixels(cornerRadius.TopRight);
			var bottomLeft = c.ToPixels(cornerRadius.BottomLeft);
			var bottomRight = c.ToPixels(cornerRadius.BottomRight);
			return (topLeft, topRight, bottomLeft, bottomRight);
		}
		public static (float left, float top, float right, float bottom) ToPixelsThickness(this global::Android.Content.Context c, Microsoft.Maui.Thickness thickness) {
			var left = c.ToPixels(thickness.Left);
			var top = c.ToPixels(thickness.Top);
			var right = c.ToPixels(thickness.Right);
			var bottom = c.ToPixels(thickness.Bottom);
			return (left, top, right, bottom);
		}
		public static DXMotionEvent ToDXMotionEvent(this MotionEvent e) {
			if(e == null)
				return null;
			return new DXMotionEvent(e);
		}
	}
	public static class MeasureSpecHelper {
		/// <summary>
		/// The AtMost bit is tested before Exactly, and with neither bit set the mode is
		/// Unspecified.
		/// </summary>
		public static MeasureSpecMode GetMode(int measureSpec) {
			if((measureSpec & (int)MeasureSpecMode.AtMost) != 0)
				return MeasureSpecMode.AtMost;
			if((measureSpec & (int)MeasureSpecMode.Exactly) != 0)
				return MeasureSpecMode.Exactly;
			return MeasureSpecMode.Unspecified;
		}
		public static int GetSize(int measureSpec) {
			const int sizeMask = 0x3FFFFFFF;
			return measureSpec & sizeMask;
		}
		/// <summary>
		/// Unspecified maps to infinity. Otherwise the pixel size is converted to
		/// device-independent units, so 1080 px at a density of 2.7 gives 400.
		/// </summary>
		public static double ToDouble(int measureSpec, global::Android.Content.Context context) {
			return GetMode(measureSpec) == MeasureSpecMode.Unspecified ? double.PositiveInfinity : context.FromPixels(GetSize(measureSpec));
		}
		/// <summary>
		/// The size is masked to its low 30 bits before the mode is ORed in, so a large size cannot
		/// reach the mode bits.
		/// </summary>
		public static int MakeMeasureSpec(int size, MeasureSpecMode mode) {
			const int modeMask = 0x3FFFFFFF;
			return (size & modeMask) | (int)mode;
		}
	}
	/// <summary>
	/// Each property reads the wrapped event once and caches the value in its nullable field, so
	/// repeated reads during one dispatch do not go back to the Java object.
	/// </summary>
	public sealed class DXMotionEvent {
		readonly MotionEvent e;
		public MotionEvent E { get => e; }
		MotionEventActions? action;
		public MotionEventActions Action { get => action ?? (action = e.Action).Value; }
		int? pointerCount;
		public int PointerCount { get => pointerCount ?? (pointerCount = e.PointerCount).Value; }
		float? rawX;
		public float RawX { get => rawX ?? (rawX = e.RawX).Value; }
		float? rawY;
		public float RawY { get => rawY ?? (rawY = e.RawY).Value; }
		float? getX;
		public float GetX() {
			return getX ?? (getX = e.GetX()).Value;
		}
		float? getY;
		public float GetY() {
			return getY ?? (getY = e.GetY()).Value;
		}
		public DXMotionEvent(MotionEvent e) {
			this.e = e;
		}
	}
}
