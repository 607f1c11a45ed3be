// Part of the DevExpress.Maui.Editors stand-in: what the editors' Android wrappers (009) ask of their MAUI editor: to set a value
// from the platform view and to raise the editor's icon click events.
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal;

public interface IEditController : IElementController
{
    void SendClearIconClicked();
}

public interface IDateEditController : IEditController
{
    bool HasDateIconClickedHandler { get; }
    void SendDateIconClicked();
}

public interface ITimeEditController : IEditController
{
    bool HasTimeIconClickedHandler { get; }
    void SendTimeIconClicked();
}

public interface INumericEditController : IEditController
{
    void SendUpIconClicked();
    void SendDownIconClicked();
}

public interface IAutoCompleteEditController : IEditController
{
}

public enum IconType
{
    Start,
    End,
    Clear,
    Error,
    Date,
    Time,
    IncValue,
    DecValue,
    Submit
}

// Raised when the image source of one of an editor's icons changes inside.
public class IconPropertyChangedArgs : EventArgs
{
    public IconPropertyChangedArgs(IconType iconType)
    {
        IconType = iconType;
    }

    public IconType IconType { get; }
}
