/*
 * Binds a Java callback interface taking a View and an int; the Register attribute links it to the
 * Java type and its Invoker wrapper.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/QueueItemAction", "", "DevExpress.Android.CollectionView.Core.IQueueItemActionInvoker")]
    public partial interface IQueueItemAction : global::Android.Runtime.IJavaObject {
        
        /// <summary>
        /// Z in the JNI signature is the primitive boolean, which maps to C# bool.
        /// </summary>
        [Register("run", "(Landroid/view/View;I)Z", "GetRun_Landroid_view_View_IHandler:DevExpress.Android.CollectionView.Core.IQueueItemActionInvoker, DevExpress.Android.CollectionView")]
        bool Run(global::Android.Views.View p0, int p1);
        
    }
}
