// Part of the DevExpress.Maui.Core stand-in: the two sides of DevExpress's two-way scroll view. IVScrollView is the MAUI view that the
// platform scroll view (DXPlatformScrollView) reports to: gestures, offsets in device-independent units, and the measure and arrange of its content.
using Microsoft.Maui;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal.DXScrollViewHandler;

public interface IVScrollView
{
    void MauiPan(Point position, Point translation, GestureStatus status);
    void MauiSwipe(SwipeDirection direction);
    void MauiPinch(double scale, Point origin, GestureStatus status);
    void MauiScrollX(double x);
    void MauiScrollY(double y);
    Size MauiMeasure(double widthConstraint, double heightConstraint, bool isContent);
    void MauiArrange(Rect bounds);
}

// The platform scroll view as its handler knows it; the repo's code calls none of its members through it.
public interface IPScrollView
{
}
