// Part of the DevExpress.Maui.Core stand-in: the listener that DXSafeKeyboardAreaView tells when the on-screen keyboard changes.
namespace DevExpress.Maui.Core.Internal;

public interface IKeyboardHeightChangedListener
{
    void OnKeyboardHeightChanged();
}
