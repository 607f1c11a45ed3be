/*
 * Grows a Label whose text needs more room than it was laid out with.
 */
namespace Sporty.Shared.Controls;

public class AutoHeightBehaviour : Behavior<Label>
{
    protected override void OnAttachedTo(Label bindable)
    {
        base.OnAttachedTo(bindable);

        bindable.SizeChanged += BindableOnSizeChanged;
    }

    protected override void OnDetachingFrom(Label bindable)
    {
        base.OnDetachingFrom(bindable);

        bindable.SizeChanged -= BindableOnSizeChanged;
    }

    /// <summary>
    /// Measures at the current width with unbounded height and raises HeightRequest only when the
    /// measured height is larger, so the label never shrinks. The new request lays the label out
    /// again and fires SizeChanged until the two heights match.
    /// </summary>
    private void BindableOnSizeChanged(object sender, EventArgs e)
    {
        if (sender is Label label)
        {
            var size = label.Measure(label.Width, double.PositiveInfinity);
            if (size.Height > label.Height)
            {
                label.HeightRequest = size.Height;
            }
        }
    }
}
