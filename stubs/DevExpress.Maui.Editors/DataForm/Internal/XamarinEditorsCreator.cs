// Part of the DevExpress.Maui.Editors stand-in: what the Android data form (009's DataFormWrapper) asks for its items' editors: the
// MAUI data form whose items' editors it hosts.
using DevExpress.Android.Editors.DataForm.Editors;

namespace DevExpress.Maui.DataForm.Internal;

class XamarinEditorsCreator : Java.Lang.Object, IEditorsCreator
{
    public XamarinEditorsCreator(DataFormView dataForm)
    {
        DataForm = dataForm;
    }

    public DataFormView DataForm { get; private set; }

    protected override void Dispose(bool disposing)
    {
        DataForm = null;
        base.Dispose(disposing);
    }
}
