/*
 * Binds a Java callback interface whose single run method has the same View and int parameters as
 * IQueueItemAction's but returns nothing.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/QueueItemCompleteAction", "", "DevExpress.Android.CollectionView.Core.IQueueItemCompleteActionInvoker")]
    public partial interface IQueueItemCompleteAction : global::Android.Runtime.IJavaObject {
        
        /// <summary>
        /// The trailing V in the JNI signature means void.
        /// </summary>
        [Register("run", "(Landroid/view/View;I)V", "GetRun_Landroid_view_View_IHandler:DevExpress.Android.CollectionView.Core.IQueueItemCompleteActionInvoker, DevExpress.Android.CollectionView")]
        
        void Run(global::Android.Views.View p0, int p1);
        
    }
}
