// Part of the DevExpress.Maui.Editors stand-in: what the Android chip (009's ChipWrapper) reports its gestures to: the MAUI chip's events.
using DevExpress.Android.Editors;

namespace DevExpress.Maui.Editors.Internal;

class ChipActionImplementation : Java.Lang.Object, IChipAction
{
    readonly Chip chip;

    public ChipActionImplementation(Chip chip)
    {
        this.chip = chip;
    }

    public bool OnSingleTapConfirmed() => chip.RaiseTap();
    public bool OnDoubleTap() => chip.RaiseDoubleTap();
    public bool OnLongPress() => chip.RaiseLongPress();
    public bool OnCloseIconTap() => chip.RaiseRemoveIconClicked();
    public bool OnSingleTapUp() => false;

    public void OnLayoutChanged()
    {
    }
}
