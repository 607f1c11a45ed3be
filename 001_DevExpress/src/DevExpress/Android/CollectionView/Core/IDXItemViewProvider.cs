/*
 * Binds a Java item-view provider interface for managed code. Each property getter and each method
 * is tied by a Register attribute to a Java method name and JNI signature. The last string of each
 * attribute names the handler on an Invoker type through which Java calls reach a managed
 * implementation. No member takes an argument: View returns an android.view.View, the other
 * getters return ints, and RecycleView and UpdateView return nothing.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace DevExpress.Android.CollectionView.Core {
    [Register("com/devexpress/dxlistview/core/DXItemViewProvider", "", "DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker")]
    public interface IDXItemViewProvider : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// Register sits on the get accessor because Java exposes this value as the method
        /// getItemCount; there is no setter, so managed code can only read the count.
        /// </summary>
        int ItemCount {
            [Register("getItemCount", "()I", "GetGetItemCountHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DevExpress.Android.CollectionView")]
            get;
        }

        View View {
            [Register("getView", "()Landroid/view/View;", "GetGetViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DevExpress.Android.CollectionView")]
            get;
        }

        int ViewType {
            [Register("getViewType", "()I", "GetGetViewTypeHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DevExpress.Android.CollectionView")]
            get;
        }

        [Register("recycleView", "()V", "GetRecycleViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DevExpress.Android.CollectionView")]
        void RecycleView();

        [Register("updateView", "()V", "GetUpdateViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DevExpress.Android.CollectionView")]
        void UpdateView();
    }
}
