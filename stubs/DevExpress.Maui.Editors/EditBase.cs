// Part of the DevExpress.Maui.Editors stand-in: the base of the editors (text, numeric, date, time, list editors) whose Android parts
// are 009's wrappers: the members they read, as bindable properties.
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors;

public abstract class EditBase : View, IDXViewController
{
    // The margin (device-independent units) that the Android editor's box keeps around its input (BoxModeChangedListener sets it).
    public Thickness BoxMargin { get; internal set; }

    public event EventHandler<DXViewInvalidateEventArgs> InvalidateView;
}
