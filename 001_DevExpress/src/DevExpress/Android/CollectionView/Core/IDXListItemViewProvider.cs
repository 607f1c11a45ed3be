using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/DXListItemViewProvider", "", "DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker")]
    public interface IDXListItemViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        int ItemCount {
            [Register("getItemCount", "()I", "GetGetItemCountHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DevExpress.Android.CollectionView")]
            get;
        }

        [Register("checkView", "(Landroid/view/View;I)Z", "GetCheckView_Landroid_view_View_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DevExpress.Android.CollectionView")]
        bool CheckView(View p0, int p1);

        [Register("getViewByIndex", "(I)Landroid/view/View;", "GetGetViewByIndex_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DevExpress.Android.CollectionView")]
        View GetViewByIndex(int p0);

        [Register("getViewTypeByIndex", "(I)I", "GetGetViewTypeByIndex_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DevExpress.Android.CollectionView")]
        int GetViewTypeByIndex(int p0);

        /// <summary>
        /// The names p0 to p2 carry no meaning, so callers must follow the Java argument order
        /// exactly: the View first, then the two ints.
        /// </summary>
        [Register("recycleView", "(Landroid/view/View;II)V", "GetRecycleView_Landroid_view_View_IIHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DevExpress.Android.CollectionView")]
        void RecycleView(View p0, int p1, int p2);

        [Register("updateView", "(Landroid/view/View;I)V", "GetUpdateView_Landroid_view_View_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DevExpress.Android.CollectionView")]
        void UpdateView(View p0, int p1);
    }
}
