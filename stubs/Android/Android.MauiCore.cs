// Part of the Android host stand-in: the Android members that DevExpress.Maui.Core's Android parts (007) call. No JVM: views keep
// only the plain state that a caller reads back (size, scroll offsets, children, listeners); what only Java would work out answers its default.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Views {
	public partial class View {
		readonly Context context;
		int scrollX, scrollY;

		public virtual Context Context => context;
		/// <summary>
		/// Always false here; an Android view reports true while it is attached to a window.
		/// </summary>
		public virtual bool IsAttachedToWindow => false;
		public virtual IViewParent Parent { get; internal set; }
		public virtual View RootView => Parent is View parent ? parent.RootView : this;
		public virtual ViewTreeObserver ViewTreeObserver { get; } = new ViewTreeObserver ();
		public virtual WindowInsets RootWindowInsets => null;
		public virtual OverScrollMode OverScrollMode { get; set; }
		public virtual bool VerticalScrollBarEnabled { get; set; } = true;
		public virtual bool HorizontalScrollBarEnabled { get; set; } = true;
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }

		public virtual int ScrollX {
			get => scrollX;
			// OnScrollChanged runs on every set, even when the value is unchanged. Android's
			// setScrollX goes through scrollTo, which calls it only when the position moves.
			set { var old = scrollX; scrollX = value; OnScrollChanged (scrollX, scrollY, old, scrollY); }
		}

		public virtual int ScrollY {
			get => scrollY;
			set { var old = scrollY; scrollY = value; OnScrollChanged (scrollX, scrollY, scrollX, old); }
		}

		public event EventHandler<ViewAttachedToWindowEventArgs> ViewAttachedToWindow;
		public event EventHandler<ViewDetachedFromWindowEventArgs> ViewDetachedFromWindow;
		public event EventHandler<LayoutChangeEventArgs> LayoutChange;

		public void Layout (int l, int t, int r, int b)
		{
			var (oldL, oldT, oldR, oldB) = (Left, Top, Right, Bottom);
			(Left, Top, Right, Bottom) = (l, t, r, b);
			OnLayout (l != oldL || t != oldT || r != oldR || b != oldB, l, t, r, b);
			LayoutChange?.Invoke (this, new LayoutChangeEventArgs (l, t, r, b, oldL, oldT, oldR, oldB));
		}

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);
		/// <summary>
		/// Every view measures 0 by 0 whatever the specs; Android's default onMeasure takes the
		/// spec size under Exactly or AtMost.
		/// </summary>
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) => SetMeasuredDimension (0, 0);
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) => (MeasuredWidth, MeasuredHeight) = (measuredWidth, measuredHeight);
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		/// <summary>
		/// Does nothing here; Android schedules a new measure and layout pass.
		/// </summary>
		public virtual void RequestLayout () { }
		protected virtual void OnScrollChanged (int l, int t, int oldl, int oldt) { }
		/// <summary>
		/// Two setters run, so OnScrollChanged fires twice, once per axis; Android's scrollTo fires
		/// it once for both axes.
		/// </summary>
		public virtual void ScrollTo (int x, int y) { ScrollX = x; ScrollY = y; }
		public virtual void Draw (Canvas canvas) { }
		public virtual bool DispatchTouchEvent (MotionEvent e) => OnTouchEvent (e);
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual bool CanScrollVertically (int direction) => false;
		public virtual bool CanScrollHorizontally (int direction) => false;
		protected virtual void DispatchVisibilityChanged (View changedView, [GeneratedEnum] ViewStates visibility) { }
		/// <summary>
		/// Leaves the array untouched here; Android writes the view's screen x and y into it.
		/// </summary>
		public virtual void GetLocationOnScreen (int [] location) { }
		public virtual void GetWindowVisibleDisplayFrame (Rect outRect) { }

		public partial class ViewAttachedToWindowEventArgs : EventArgs { }

		public partial class ViewDetachedFromWindowEventArgs : EventArgs { }

		public partial class LayoutChangeEventArgs : EventArgs {
			public LayoutChangeEventArgs (int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
			{
				(Left, Top, Right, Bottom, OldLeft, OldTop, OldRight, OldBottom) = (left, top, right, bottom, oldLeft, oldTop, oldRight, oldBottom);
			}
			public int Left { get; }
			public int Top { get; }
			public int Right { get; }
			public int Bottom { get; }
			public int OldLeft { get; }
			public int OldTop { get; }
			public int OldRight { get; }
			public int OldBottom { get; }
		}
	}

	public abstract partial class ViewGroup : IViewParent {
		readonly List<View> children = new ();

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		/// <summary>
		/// Adds even a child that already has a parent, and that child's Parent then points here.
		/// Android's addView throws an IllegalStateException for such a child.
		/// </summary>
		public virtual void AddView (View child)
		{
			children.Add (child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		public virtual void RequestDisallowInterceptTouchEvent (bool disallowIntercept) { }
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;
		IViewParent IViewParent.Parent => Parent;
	}

	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public partial interface IViewParent : IJavaObject, Java.Interop.IJavaPeerable {
		IViewParent Parent { get; }
		void RequestLayout ();
	}

	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object {
		public event EventHandler GlobalLayout;
	}

	[Register ("android/view/WindowInsets", DoNotGenerateAcw = true)]
	public sealed partial class WindowInsets : Java.Lang.Object {
		public int StableInsetBottom => 0;
		public Insets GetInsets (int typeMask) => Insets.None;

		[Register ("android/view/WindowInsets$Type", DoNotGenerateAcw = true)]
		public sealed partial class Type : Java.Lang.Object {
			public static int Ime () => 8;
		}
	}

	public sealed partial class MotionEvent {
		/// <summary>
		/// Every event reports one pointer at 0,0; Android's MotionEvent carries the real pointer
		/// count and coordinates.
		/// </summary>
		public int PointerCount => 1;
		public float RawX => 0;
		public float RawY => 0;
		public float GetX () => 0;
		public float GetY () => 0;
		public float GetX (int pointerIndex) => 0;
		public float GetY (int pointerIndex) => 0;
	}

	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public enum MeasureSpecMode { Unspecified = 0, Exactly = 0x40000000, AtMost = unchecked ((int) 0x80000000) }

	public enum OverScrollMode { Always = 0, IfContentScrolls = 1, Never = 2 }
}

namespace Android.Graphics {
	public sealed partial class Rect {
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { (Left, Top, Right, Bottom) = (left, top, right, bottom); }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
	}

	public partial class Point {
		public Point (int x, int y) { (X, Y) = (x, y); }
		public int X { get; set; }
		public int Y { get; set; }
	}

	public partial class Canvas {
		public Rect ClipBounds => new Rect ();
		public virtual bool ClipRect (Rect rect) => false;
	}

	[Register ("android/graphics/Insets", DoNotGenerateAcw = true)]
	public sealed partial class Insets : Java.Lang.Object {
		public static Insets None { get; } = new Insets ();
		public int Left { get; }
		public int Top { get; }
		public int Right { get; }
		public int Bottom { get; }
	}
}

namespace Android.Widget {
	[Register ("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
	public partial class HorizontalScrollView : FrameLayout {
		public HorizontalScrollView (Context context) : base (context) { }
		/// <summary>
		/// Jumps to the position at once; Android's smoothScrollTo animates the scroll.
		/// </summary>
		public void SmoothScrollTo (int x, int y) => ScrollTo (x, y);
	}
}

namespace AndroidX.Core.Widget {
	[Register ("androidx/core/widget/NestedScrollView", DoNotGenerateAcw = true)]
	public partial class NestedScrollView : Android.Widget.FrameLayout {
		public NestedScrollView (Context context) : base (context) { }
		public void SmoothScrollTo (int x, int y) => ScrollTo (x, y);
	}
}

namespace AndroidX.Core.View {
	[Register ("androidx/core/view/ViewCompat", DoNotGenerateAcw = true)]
	public partial class ViewCompat : Java.Lang.Object {
		public static WindowInsetsCompat GetRootWindowInsets (Android.Views.View view) => null;
	}

	[Register ("androidx/core/view/WindowInsetsCompat", DoNotGenerateAcw = true)]
	public partial class WindowInsetsCompat : Java.Lang.Object {
		public AndroidX.Core.Graphics.Insets GetInsets (int typeMask) => AndroidX.Core.Graphics.Insets.None;

		[Register ("androidx/core/view/WindowInsetsCompat$Type", DoNotGenerateAcw = true)]
		public sealed partial class Type : Java.Lang.Object {
			public static int SystemBars () => 7;
		}
	}
}

namespace AndroidX.Core.Graphics {
	[Register ("androidx/core/graphics/Insets", DoNotGenerateAcw = true)]
	public sealed partial class Insets : Java.Lang.Object {
		public static Insets None { get; } = new Insets ();
		public int Left { get; }
		public int Top { get; }
		public int Right { get; }
		public int Bottom { get; }
	}
}

namespace Java.Lang {
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception {
		public Throwable () { }
		public Throwable (string message) : base (message) { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable { }

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception { }

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public partial class NullPointerException : RuntimeException { }
}

namespace Android.Views {
	public partial class Window {
		public virtual WindowManagerLayoutParams Attributes => new WindowManagerLayoutParams { SoftInputMode = SoftInputMode };
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams {
		public SoftInput SoftInputMode { get; set; }
	}
}

// The resource ids that Android's build generates for a library; DevExpress.Maui.Core's own Resource derives from it. Its code reads none.
namespace _Microsoft.Android.Resource.Designer {
	public partial class Resource { }
}
