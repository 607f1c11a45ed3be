// Stand-in for CommunityToolkit.Maui's DockLayout: children docked Top/Bottom/Left/Right take their edge, None fill what is left.
using Microsoft.Maui.Layouts;

namespace CommunityToolkit.Maui.Layouts;

public enum DockPosition
{
    None,
    Top,
    Bottom,
    Left,
    Right
}

/// <summary>
/// There are no HorizontalSpacing, VerticalSpacing or ShouldExpandLastChild properties here, so
/// docked children sit edge to edge and only None children stretch. The toolkit's DockLayout has
/// all three and, by default, stretches its last child into the space that is left.
/// </summary>
public class DockLayout : Layout
{
    public static readonly BindableProperty DockPositionProperty =
        BindableProperty.CreateAttached("DockPosition", typeof(DockPosition), typeof(DockLayout), DockPosition.None,
                                        propertyChanged: (b, _, _) => ((b as Element)?.Parent as DockLayout)?.InvalidateMeasure());

    public static DockPosition GetDockPosition(BindableObject view) => (DockPosition)view.GetValue(DockPositionProperty);

    public static void SetDockPosition(BindableObject view, DockPosition position) => view.SetValue(DockPositionProperty, position);

    public void Add(IView view, DockPosition position)
    {
        if (view is BindableObject bindable)
            SetDockPosition(bindable, position);
        Add(view);
    }

    protected override ILayoutManager CreateLayoutManager() => new DockLayoutManager(this);
}

public class DockLayoutManager : LayoutManager
{
    public DockLayoutManager(DockLayout layout) : base(layout)
    {
    }

    static DockPosition PositionOf(IView view) =>
        view is BindableObject b ? DockLayout.GetDockPosition(b) : DockPosition.None;

    public override Size Measure(double widthConstraint, double heightConstraint)
    {
        var padding = Layout.Padding;
        double width = widthConstraint - padding.HorizontalThickness;
        double height = heightConstraint - padding.VerticalThickness;
        double usedWidth = 0, usedHeight = 0, maxWidth = 0, maxHeight = 0;

        foreach (var child in Layout.Where(c => c.Visibility != Visibility.Collapsed))
        {
            var size = child.Measure(Math.Max(0, width - usedWidth), Math.Max(0, height - usedHeight));
            switch (PositionOf(child))
            {
                case DockPosition.Top:
                case DockPosition.Bottom:
                    maxWidth = Math.Max(maxWidth, usedWidth + size.Width);
                    usedHeight += size.Height;
                    break;
                case DockPosition.Left:
                case DockPosition.Right:
                    maxHeight = Math.Max(maxHeight, usedHeight + size.Height);
                    usedWidth += size.Width;
                    break;
                default:
                    maxWidth = Math.Max(maxWidth, usedWidth + size.Width);
                    maxHeight = Math.Max(maxHeight, usedHeight + size.Height);
                    break;
            }
        }

        return new Size(Math.Max(maxWidth, usedWidth) + padding.HorizontalThickness,
                        Math.Max(maxHeight, usedHeight) + padding.VerticalThickness);
    }

    public override Size ArrangeChildren(Rect bounds)
    {
        var padding = Layout.Padding;
        double left = bounds.Left + padding.Left, top = bounds.Top + padding.Top;
        double right = bounds.Right - padding.Right, bottom = bounds.Bottom - padding.Bottom;

        foreach (var child in Layout.Where(c => c.Visibility != Visibility.Collapsed))
        {
            var size = child.DesiredSize;
            double width = Math.Max(0, right - left), height = Math.Max(0, bottom - top);
            switch (PositionOf(child))
            {
                case DockPosition.Top:
                    child.Arrange(new Rect(left, top, width, Math.Min(size.Height, height)));
                    top += Math.Min(size.Height, height);
                    break;
                case DockPosition.Bottom:
                    child.Arrange(new Rect(left, bottom - Math.Min(size.Height, height), width, Math.Min(size.Height, height)));
                    bottom -= Math.Min(size.Height, height);
                    break;
                case DockPosition.Left:
                    child.Arrange(new Rect(left, top, Math.Min(size.Width, width), height));
                    left += Math.Min(size.Width, width);
                    break;
                case DockPosition.Right:
                    child.Arrange(new Rect(right - Math.Min(size.Width, width), top, Math.Min(size.Width, width), height));
                    right -= Math.Min(size.Width, width);
                    break;
                default:
                    child.Arrange(new Rect(left, top, width, height));
                    break;
            }
        }

        return bounds.Size;
    }
}
