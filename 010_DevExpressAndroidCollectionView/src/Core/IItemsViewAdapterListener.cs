using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='ItemsViewAdapterListener']"
    [Register("com/devexpress/dxlistview/core/ItemsViewAdapterListener", "", "DevExpress.Android.CollectionView.Core.IItemsViewAdapterListenerInvoker")]
    public interface IItemsViewAdapterListener : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='ItemsViewAdapterListener']/method[@name='viewDidUpdate' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register(
            "viewDidUpdate",
            "(Landroid/view/View;II)V",
            "GetViewDidUpdate_Landroid_view_View_IIHandler:DevExpress.Android.CollectionView.Core.IItemsViewAdapterListenerInvoker, DXCollectionView.a"
        )]
        void ViewDidUpdate(global::Android.Views.View p0, int p1, int p2);

    }
}
