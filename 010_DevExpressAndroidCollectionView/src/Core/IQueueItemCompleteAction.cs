using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='QueueItemCompleteAction']"
    [Register("com/devexpress/dxlistview/core/QueueItemCompleteAction", "", "DevExpress.Android.CollectionView.Core.IQueueItemCompleteActionInvoker")]
    public interface IQueueItemCompleteAction : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='QueueItemCompleteAction']/method[@name='run' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register(
            "run",
            "(Landroid/view/View;II)V",
            "GetRun_Landroid_view_View_IIHandler:DevExpress.Android.CollectionView.Core.IQueueItemCompleteActionInvoker, DXCollectionView.a"
        )]
        void Run(global::Android.Views.View p0, int p1, int p2);

    }
}
