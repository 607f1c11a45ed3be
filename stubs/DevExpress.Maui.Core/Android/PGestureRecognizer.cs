// Part of the DevExpress.Maui.Core stand-in: the gesture recognizer of DevExpress's platform scroll view. It follows each touch of its owner
// once, at dispatch, and reports pans, swipes and pinches in device-independent units; while one runs, the owner keeps the touch.
using Android.Content;
using Android.Views;
using Microsoft.Maui;
using Microsoft.Maui.Platform;
using Point = Microsoft.Maui.Graphics.Point;

namespace DevExpress.Maui.Core.Android.Internal;

public class PGestureRecognizer
{
    const double PanSlop = 8;
    const double SwipeThreshold = 100;

    readonly Context context;
    Point start;
    Point translation;
    double lastDistance;
    bool panning;
    bool pinching;

    public PGestureRecognizer(Context context, View owner)
    {
        this.context = context;
    }

    public Action<Point, Point, GestureStatus> Pan { get; set; }
    public Action<SwipeDirection> Swipe { get; set; }
    public Action<double, Point, GestureStatus> Pinch { get; set; }

    bool InGesture => panning || pinching;

    public void RequestDisallowInterceptTouchEventStart(ref bool disallowIntercept)
    {
        // A child may not take a running pinch away from the owner.
        if (pinching)
            disallowIntercept = false;
    }

    public void DispatchTouchEventStart(DXMotionEvent e)
    {
        if (e == null)
            return;
        var position = ToPoint(e.GetX(), e.GetY());
        switch (e.Action)
        {
            case MotionEventActions.Down:
                start = position;
                translation = Point.Zero;
                panning = pinching = false;
                break;
            case MotionEventActions.Move when e.PointerCount > 1:
                var distance = Distance(e.E);
                var origin = ToPoint((e.E.GetX(0) + e.E.GetX(1)) / 2, (e.E.GetY(0) + e.E.GetY(1)) / 2);
                if (!pinching)
                {
                    EndPan(position, GestureStatus.Canceled);
                    pinching = true;
                    Pinch?.Invoke(1, origin, GestureStatus.Started);
                }
                else if (lastDistance > 0)
                    Pinch?.Invoke(distance / lastDistance, origin, GestureStatus.Running);
                lastDistance = distance;
                break;
            case MotionEventActions.Move when !pinching:
                translation = new Point(position.X - start.X, position.Y - start.Y);
                if (!panning && Math.Max(Math.Abs(translation.X), Math.Abs(translation.Y)) < PanSlop)
                    break;
                Pan?.Invoke(position, translation, panning ? GestureStatus.Running : GestureStatus.Started);
                panning = true;
                break;
            case MotionEventActions.Up:
            case MotionEventActions.Cancel:
                var completed = e.Action == MotionEventActions.Up;
                if (pinching)
                    Pinch?.Invoke(1, position, completed ? GestureStatus.Completed : GestureStatus.Canceled);
                if (completed && panning)
                    RaiseSwipe();
                EndPan(position, completed ? GestureStatus.Completed : GestureStatus.Canceled);
                pinching = false;
                break;
        }
    }

    public void DispatchTouchEventEnd(DXMotionEvent e, ref bool result)
    {
        if (InGesture)
            result = true;
    }

    // The owner's intercept and touch calls see the same touch again; it was followed at dispatch.
    public void OnInterceptTouchEvent(DXMotionEvent e)
    {
    }

    public void OnTouchEvent(DXMotionEvent e)
    {
    }

    void EndPan(Point position, GestureStatus status)
    {
        if (panning)
            Pan?.Invoke(position, translation, status);
        panning = false;
    }

    void RaiseSwipe()
    {
        var (x, y) = (translation.X, translation.Y);
        if (Math.Max(Math.Abs(x), Math.Abs(y)) < SwipeThreshold)
            return;
        if (Math.Abs(x) > Math.Abs(y))
            Swipe?.Invoke(x > 0 ? SwipeDirection.Right : SwipeDirection.Left);
        else
            Swipe?.Invoke(y > 0 ? SwipeDirection.Down : SwipeDirection.Up);
    }

    double Distance(MotionEvent e)
    {
        var dx = e.GetX(0) - e.GetX(1);
        var dy = e.GetY(0) - e.GetY(1);
        return context.FromPixels(Math.Sqrt(dx * dx + dy * dy));
    }

    Point ToPoint(double x, double y) => new(context.FromPixels(x), context.FromPixels(y));
}
