using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='QueueItemAction']"
    [Register("com/devexpress/dxlistview/core/QueueItemAction", "", "DevExpress.Android.CollectionView.Core.IQueueItemActionInvoker")]
    public interface IQueueItemAction : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='QueueItemAction']/method[@name='run' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register(
            "run",
            "(Landroid/view/View;III)Z",
            "GetRun_Landroid_view_View_IIIHandler:DevExpress.Android.CollectionView.Core.IQueueItemActionInvoker, DXCollectionView.a"
        )]
        bool Run(global::Android.Views.View p0, int p1, int p2, int p3);

    }
}
