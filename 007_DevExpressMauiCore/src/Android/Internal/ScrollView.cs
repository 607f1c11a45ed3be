/*
 * Builds a two-axis Android scroll view for a MAUI virtual view. A vertical NestedScrollView hosts
 * a HorizontalScrollView, which hosts a container that measures and arranges the content through
 * the cross-platform layout calls. Touch events are shared with a PGestureRecognizer that forwards
 * pan, swipe and pinch to the virtual view. Each scroller takes a drag only when it can scroll
 * that way and the movement runs mostly along its own axis. Scroll offsets are reported back in
 * device-independent units, and layout stretches the inner views to at least the viewport size
 * while keeping the current offset.
 */
using System;
using System.Linq;
using AndroidX.Core.View;
using DevExpress.Maui.Core.Internal.DXScrollViewHandler;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Core.Android.Internal {
	public class DXPlatformScrollView : AndroidX.Core.Widget.NestedScrollView, IPScrollView {
		readonly global::Android.Content.Context context;
		DXHorizontalScrollView HScrollView { get; }
		DXScrollViewContentContainer ContentPresenter { get; }
		public IVScrollView VirtualView { get; set; }
		public PGestureRecognizer GestureRecognizer { get; }
		/// <summary>
		/// X comes from the inner horizontal scroller and Y from this vertical one, both in pixels.
		/// </summary>
		public global::Android.Graphics.Point ContentOffset { get => new global::Android.Graphics.Point(HScrollView.ScrollX, ScrollY); }
		/// <summary>
		/// -1 means no offset is waiting. OnLayout sets it and applies it after the children are
		/// placed.
		/// </summary>
		int pendingScrollY = -1;
		bool allowContentScrolling = true;
		/// <summary>
		/// The value is passed on to the horizontal scroller, so when it is false neither axis
		/// intercepts drags.
		/// </summary>
		public bool AllowContentScrolling {
			get => allowContentScrolling;
			set {
				allowContentScrolling = value;
				HScrollView.AllowContentScrolling = value;
			}
		}
		public DXPlatformScrollView(global::Android.Content.Context context) : base(context) {
			this.context = context;
			GestureRecognizer = new PGestureRecognizer(context, this);
			// These callbacks go straight to the virtual view, so VirtualView must be set before
			// any gesture arrives.
			GestureRecognizer.Pan = (position, translation, status) => {
				VirtualView.MauiPan(position, translation, status);
			};
			GestureRecognizer.Swipe = (x) => {
				VirtualView.MauiSwipe(x);
			};
			GestureRecognizer.Pinch = (scale, p, status) => {
				VirtualView.MauiPinch(scale, p, status);
			};
			HScrollView = new DXHorizontalScrollView(context, this);
			ContentPresenter = new DXScrollViewContentContainer(context, this);
			HScrollView.AddView(ContentPresenter);
			AddView(HScrollView);
		}
		/// <summary>
		/// The recognizer sees the request first and may change the flag through ref before the
		/// base class acts on it.
		/// </summary>
		public override void RequestDisallowInterceptTouchEvent(bool disallowIntercept) {
			GestureRecognizer.RequestDisallowInterceptTouchEventStart(ref disallowIntercept);
			base.RequestDisallowInterceptTouchEvent(disallowIntercept);
		}
		/// <summary>
		/// Wraps the normal dispatch so the recognizer sees each event before the children do and
		/// may rewrite the result afterwards.
		/// </summary>
		public override bool DispatchTouchEvent(global::Android.Views.MotionEvent _e) {
			var e = _e.ToDXMotionEvent();
			GestureRecognizer.DispatchTouchEventStart(e);
			bool result = base.DispatchTouchEvent(_e);
			GestureRecognizer.DispatchTouchEventEnd(e, ref result);
			return result;
		}
		/// <summary>
		/// Returns false, leaving the event to the children, in four cases: scrolling is disabled,
		/// there is nothing to scroll vertically, the base class declines, or the last move was
		/// more horizontal than vertical. Example: a move of 30 px in X and 10 px in Y is left to
		/// the horizontal scroller. The recognizer sees intercepts only while scrolling is allowed.
		/// </summary>
		public override bool OnInterceptTouchEvent(global::Android.Views.MotionEvent _e) {
			var e = _e.ToDXMotionEvent();
			if(!AllowContentScrolling)
				return false;
			// A new gesture resets the reference point and both distances.
			if(e.Action == global::Android.Views.MotionEventActions.Down) {
				lastY = e.GetY();
				yDistance = 0;
				lastX = e.GetX();
				xDistance = 0;
			}
			GestureRecognizer.OnInterceptTouchEvent(e);
			// At the top with no room to scroll down, the content fits, so the drag is not taken.
			if(ScrollY == 0 && !this.CanScrollVertically(1))
				return false;
			if(!base.OnInterceptTouchEvent(_e))
				return false;
			if(e.Action == global::Android.Views.MotionEventActions.Move) {
				var curY = e.GetY();
				yDistance = lastY - curY;
				lastY = curY;
				var curX = e.GetX();
				xDistance = lastX - curX;
				lastX = curX;
			}
			if(Math.Abs(xDistance) > Math.Abs(yDistance))
				return false;
			return true;
		}
		float yDistance, lastY, xDistance, lastX;
		/// <summary>
		/// The recognizer always sees the event, but base scrolling runs only for a single pointer,
		/// so multi-finger pinches do not scroll. The event is always reported as handled.
		/// </summary>
		public override bool OnTouchEvent(global::Android.Views.MotionEvent _e) {
			var e = _e.ToDXMotionEvent();
			GestureRecognizer.OnTouchEvent(e);
			if(e.PointerCount == 1)
				base.OnTouchEvent(_e);
			return true;
		}
		public void SetAllowBounceEffect(bool allowBounceEffect) {
			global::Android.Views.OverScrollMode mode = allowBounceEffect ? global::Android.Views.OverScrollMode.IfContentScrolls : global::Android.Views.OverScrollMode.Never;
			this.OverScrollMode = mode;
			HScrollView.OverScrollMode = mode;
		}
		public void SetContent(global::Android.Views.View content) {
			ContentPresenter.SetContent(content);
		}
		public void SetIsScrollBarVisible(bool visible) {
			HScrollView.HorizontalScrollBarEnabled = visible;
			VerticalScrollBarEnabled = visible;
		}
		/// <summary>
		/// Each axis is scrolled on its own view: Y on this view with X fixed at 0, and X on the
		/// inner scroller with Y fixed at 0.
		/// </summary>
		public void ScrollTo(int x, int y, bool animated) {
			if(animated) {
				SmoothScrollTo(0, y);
				HScrollView.SmoothScrollTo(x, 0);
			}
			else {
				ScrollTo(0, y);
				HScrollView.ScrollTo(x, 0);
			}
		}
		/// <summary>
		/// Clips to the current clip bounds before drawing. A Java NullPointerException thrown
		/// while drawing is caught, and the rest of that draw is dropped.
		/// </summary>
		public override void Draw(global::Android.Graphics.Canvas canvas) {
			try {
				if(canvas != null)
					canvas.ClipRect(canvas.ClipBounds);
				base.Draw(canvas);
			}
			catch(Java.Lang.NullPointerException) { }
		}
		/// <summary>
		/// The container ignores the specs it gets from the horizontal scroller and measures
		/// against these outer ones, so the content sees this view's own constraints.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			ContentPresenter.WidthMeasureSpec = widthMeasureSpec;
			ContentPresenter.HeightMeasureSpec = heightMeasureSpec;
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
		}
		/// <summary>
		/// When the viewport is wider or taller than the measured horizontal scroller, the scroller
		/// is laid out at the larger value on each axis, and the current or pending offset is kept
		/// to be applied again. For example, a 1000 px tall viewport with 800 px of content gives a
		/// 1000 px tall scroller. Otherwise the base layout runs. Finally any pending offset is
		/// written to ScrollY and cleared.
		/// </summary>
		protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
			int width = right - left;
			int height = bottom - top;
			int horizontalContentWidth = HScrollView.MeasuredWidth;
			int horizontalContentHeight = HScrollView.MeasuredHeight;
			if(width > horizontalContentWidth || height > horizontalContentHeight) {
				width = Math.Max(width, horizontalContentWidth);
				height = Math.Max(height, horizontalContentHeight);
				HScrollView.Layout(0, 0, width, height);
				int sY = pendingScrollY != -1 ? pendingScrollY : ScrollY;
				pendingScrollY = horizontalContentHeight <= height ? pendingScrollY = sY : Math.Min(sY, Math.Max(0, horizontalContentHeight - height));
			}
			else {
				base.OnLayout(changed, left, top, right, bottom);
			}
			if(pendingScrollY != -1) {
				ScrollY = pendingScrollY;
				pendingScrollY = -1;
			}
		}
		/// <summary>
		/// Reports the vertical offset in device-independent units, so 250 px at a density of 2.5
		/// gives 100.
		/// </summary>
		protected override void OnScrollChanged(int l, int t, int oldl, int oldt) {
			base.OnScrollChanged(l, t, oldl, oldt);
			VirtualView.MauiScrollY(context.FromPixels(t));
		}
	}
	public class DXHorizontalScrollView : global::Android.Widget.HorizontalScrollView {
		readonly global::Android.Content.Context context;
		public bool AllowContentScrolling { get; set; } = true;
		float xDistance, lastX;
		float yDistance, lastY;
		readonly DXPlatformScrollView parent;
		int pendingScrollX = -1;
		public DXHorizontalScrollView(global::Android.Content.Context context, DXPlatformScrollView parent) : base(context) {
			this.context = context;
			this.parent = parent;
		}
		/// <summary>
		/// Removes the view from its current parent first, because Android will not add a child
		/// that already has a parent. Null leaves the scroller empty.
		/// </summary>
		public void SetContent(global::Android.Views.View content) {
			RemoveAllViews();
			if(content == null)
				return;
			if(content.Parent != null)
				((global::Android.Views.ViewGroup)content.Parent).RemoveView(content);
			AddView(content);
		}
		/// <summary>
		/// Mirrors the vertical interception. It declines when scrolling is disabled, when the base
		/// class declines, when the view cannot scroll toward the last X movement, or when that
		/// move was more vertical than horizontal.
		/// </summary>
		public override bool OnInterceptTouchEvent(global::Android.Views.MotionEvent _e) {
			var e = _e.ToDXMotionEvent();
			if(!AllowContentScrolling)
				return false;
			if(e.Action == global::Android.Views.MotionEventActions.Down) {
				lastX = e.GetX();
				lastY = e.GetY();
				xDistance = 0;
				yDistance = 0;
			}
			if(!base.OnInterceptTouchEvent(_e))
				return false;
			if(e.Action == global::Android.Views.MotionEventActions.Move) {
				var curX = e.GetX();
				xDistance = lastX - curX;
				lastX = curX;
				var curY = e.GetY();
				yDistance = lastY - curY;
				lastY = curY;
			}
			// Math.Sign turns the last X delta into a direction. A leftward finger move makes it
			// positive, which asks whether the content can scroll further right.
			if(!this.CanScrollHorizontally(Math.Sign(xDistance)))
				return false;
			if(Math.Abs(yDistance) > Math.Abs(xDistance))
				return false;
			return true;
		}
		/// <summary>
		/// Touches go to the parent's recognizer, so gestures that start on the horizontal layer
		/// are still seen. Only single-pointer events scroll.
		/// </summary>
		public override bool OnTouchEvent(global::Android.Views.MotionEvent _e) {
			var e = _e.ToDXMotionEvent();
			parent.GestureRecognizer.OnTouchEvent(e);
			if(e.PointerCount == 1)
				base.OnTouchEvent(_e);
			return true;
		}
		/// <summary>
		/// Applies the same stretch and offset handling as the vertical view, using the single
		/// child's measured size and ScrollX. It expects a child at index 0.
		/// </summary>
		protected override void OnLayout(bool changed, int left, int top, int right, int bottom) {
			int width = right - left;
			int height = bottom - top;
			var view = GetChildAt(0);
			int contentWidth = view.MeasuredWidth;
			int contentHeight = view.MeasuredHeight;
			if(width > contentWidth || height > contentHeight) {
				width = Math.Max(width, contentWidth);
				height = Math.Max(height, contentHeight);
				view.Layout(0, 0, width, height);
				int sX = pendingScrollX != -1 ? pendingScrollX : ScrollX;
				pendingScrollX = (contentWidth > width) ? Math.Min(sX, Math.Max(0, contentWidth - width)) : sX;
			}
			else {
				base.OnLayout(changed, left, top, right, bottom);
			}
			if(pendingScrollX != -1) {
				ScrollX = pendingScrollX;
				pendingScrollX = -1;
			}
		}
		/// <summary>
		/// Reports the horizontal offset to the parent's virtual view in device-independent units.
		/// </summary>
		protected override void OnScrollChanged(int l, int t, int oldl, int oldt) {
			base.OnScrollChanged(l, t, oldl, oldt);
			parent.VirtualView.MauiScrollX(context.FromPixels(l));
		}
	}
	public class DXScrollViewContentContainer : global::Android.Views.ViewGroup {
		readonly global::Android.Content.Context context;
		DXPlatformScrollView PScrollView { get; }
		public int WidthMeasureSpec { get; set; }
		public int HeightMeasureSpec { get; set; }
		public DXScrollViewContentContainer(global::Android.Content.Context context, DXPlatformScrollView pScrollView) : base(context) {
			this.context = context;
			this.PScrollView = pScrollView;
		}
		public void SetContent(global::Android.Views.View content) {
			RemoveAllViews();
			if(content == null)
				return;
			if(content.Parent != null)
				((global::Android.Views.ViewGroup)content.Parent).RemoveView(content);
			AddView(content);
		}
		/// <summary>
		/// Converts the outer specs to device-independent sizes, with Unspecified becoming
		/// infinity, and asks the virtual view to measure. The answer is converted back to pixels,
		/// and the casts drop any fraction.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
			var width = MeasureSpecHelper.ToDouble(WidthMeasureSpec, context);
			var height = MeasureSpecHelper.ToDouble(HeightMeasureSpec, context);
			Size crossPlatformSize = PScrollView.VirtualView.MauiMeasure(width, height, true);
			var pxWidth = context.ToPixels(crossPlatformSize.Width);
			var pxHeight = context.ToPixels(crossPlatformSize.Height);
			SetMeasuredDimension((int)pxWidth, (int)pxHeight);
		}
		/// <summary>
		/// Converts the assigned pixel bounds to a cross-platform rectangle and hands it to the
		/// virtual view, which arranges the content itself.
		/// </summary>
		protected override void OnLayout(bool changed, int l, int t, int r, int b) {
			var crossPlatformRectInReferenceFrame = context.ToCrossPlatformRectInReferenceFrame(l, t, r, b);
			PScrollView.VirtualView.MauiArrange(crossPlatformRectInReferenceFrame);
		}
	}
}
