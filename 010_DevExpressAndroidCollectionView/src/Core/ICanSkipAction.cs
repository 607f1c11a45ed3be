using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='CanSkipAction']"
    [Register("com/devexpress/dxlistview/core/CanSkipAction", "", "DevExpress.Android.CollectionView.Core.ICanSkipActionInvoker")]
    public interface ICanSkipAction : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='CanSkipAction']/method[@name='run' and count(parameter)=0]"
        [Register(
            "run",
            "()Z",
            "GetRunHandler:DevExpress.Android.CollectionView.Core.ICanSkipActionInvoker, DXCollectionView.a"
        )]
        bool Run();
    }
}
