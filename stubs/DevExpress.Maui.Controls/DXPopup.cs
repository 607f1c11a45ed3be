// Part of the DevExpress.Maui.Controls stand-in: DXPopup, a view whose Content shows over the page next to its PlacementTarget while
// IsOpen, with the events its Android wrapper raises, and the values that its theme gives it (ActualAppearance).
using System.ComponentModel;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Controls;

[ContentProperty(nameof(Content))]
public class DXPopup : View
{
    public static readonly BindableProperty IsOpenProperty = BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(DXPopup), false, BindingMode.TwoWay);

    public bool IsOpen
    {
        get => (bool)GetValue(IsOpenProperty);
        set => SetValue(IsOpenProperty, value);
    }

    /// <summary>
    /// Content, PlacementTarget and the placement and behaviour options below are plain properties
    /// in this stub, so bindings and styles can't set them. In DevExpress's DXPopup they are
    /// bindable.
    /// </summary>
    public View Content { get; set; }
    public View PlacementTarget { get; set; }
    public PopupPlacement Placement { get; set; }
    public PopupHorizontalAlignment HorizontalAlignment { get; set; }
    public PopupVerticalAlignment VerticalAlignment { get; set; }
    public double PlacementHorizontalThreshold { get; set; }
    public bool AllowAnimation { get; set; } = true;
    public bool AllowShadow { get; set; } = true;
    public bool AllowScrim { get; set; }
    public DXPopupActualAppearance ActualAppearance { get; } = new();

    public event EventHandler<CancelEventArgs> Opening;
    public event EventHandler Opened;
    public event EventHandler<CancelEventArgs> Closing;
    public event EventHandler Closed;
    public event EventHandler OpeningAnimationStarting;
    public event EventHandler OpeningAnimationCompleted;
    public event EventHandler ClosingAnimationStarting;
    public event EventHandler ClosingAnimationCompleted;

    // Opening and closing go ahead unless a handler cancels them.
    internal bool RaiseOpening() => Raise(Opening);
    internal bool RaiseClosing() => Raise(Closing);
    internal void RaiseOpened() => Opened?.Invoke(this, EventArgs.Empty);
    internal void RaiseClosed() => Closed?.Invoke(this, EventArgs.Empty);
    internal void RaiseOpeningAnimationStarting() => OpeningAnimationStarting?.Invoke(this, EventArgs.Empty);
    internal void RaiseOpeningAnimationCompleted() => OpeningAnimationCompleted?.Invoke(this, EventArgs.Empty);
    internal void RaiseClosingAnimationStarting() => ClosingAnimationStarting?.Invoke(this, EventArgs.Empty);
    internal void RaiseClosingAnimationCompleted() => ClosingAnimationCompleted?.Invoke(this, EventArgs.Empty);

    bool Raise(EventHandler<CancelEventArgs> handler)
    {
        var args = new CancelEventArgs();
        handler?.Invoke(this, args);
        return !args.Cancel;
    }
}

// The popup's values that come from its theme.
public class DXPopupActualAppearance
{
    /// <summary>
    /// These are settable values with fixed defaults here, not read from a light or dark theme as
    /// in DevExpress's DXPopup.
    /// </summary>
    public double PlacementVerticalThreshold { get; set; }
    public CornerRadius CornerRadius { get; set; }
    public Color ShadowColor { get; set; } = Colors.Black;
    public double ShadowRadius { get; set; }
    public double ShadowHorizontalOffset { get; set; }
    public double ShadowVerticalOffset { get; set; }
    public Color ScrimColor { get; set; } = Colors.Transparent;
    public TimeSpan AnimationDuration { get; set; }
    public Color BackgroundColor { get; set; } = Colors.White;
}

public enum PopupPlacement { Bottom, Top, Left, Right }

public enum PopupHorizontalAlignment { Default, Left, Center, Right, Stretch }

public enum PopupVerticalAlignment { Default, Top, Center, Bottom }
