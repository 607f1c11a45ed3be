/*
 * Exposes the Java interface com.devexpress.dxlistview.core.DXListItemViewProvider to .NET, with
 * IDXListItemViewProviderInvoker named as the wrapper for Java implementations. Unlike
 * IDXItemViewProvider, most members here take int arguments: CalculateNodePosition and the
 * visible-index lookups have signature (I)I, GetViewByIndex is (II)Landroid/view/View;, and
 * CheckView is (Landroid/view/View;I)Z. RecycleView and UpdateView use the same Java names as the
 * no-argument calls on IDXItemViewProvider, but here they take a view and two ints,
 * (Landroid/view/View;II)V. A JNI signature fixes only parameter types, so the names p0, p1 and p2
 * carry no meaning from the Java side.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']"
    [Register("com/devexpress/dxlistview/core/DXListItemViewProvider", "", "DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker")]
    public interface IDXListItemViewProvider : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// Backed by Java isItemsSourceGrouped, signature ()Z, a no-argument boolean getter. Its
        /// handler, GetIsItemsSourceGroupedHandler on IDXListItemViewProviderInvoker, is the entry
        /// point used when Java queries a managed implementation. If that name is changed here
        /// without changing the invoker, the lookup fails at run time.
        /// </summary>
        bool IsItemsSourceGrouped {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='isItemsSourceGrouped' and count(parameter)=0]"
            [Register(
                "isItemsSourceGrouped",
                "()Z",
                "GetIsItemsSourceGroupedHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
            )]
            get;
        }

        /// <summary>
        /// Registered as getItemCount ()I, which is the same Java name and signature as
        /// IDXItemViewProvider.ItemCount, but this one is wired to this interface's own handler and
        /// invoker. A C# class that implements both interfaces can satisfy both with a single
        /// public ItemCount property, because implicit implementation matches each interface's
        /// property by name and type.
        /// </summary>
        int ItemCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='getItemCount' and count(parameter)=0]"
            [Register(
                "getItemCount",
                "()I",
                "GetGetItemCountHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
            )]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='calculateNodePosition' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "calculateNodePosition",
            "(I)I",
            "GetCalculateNodePosition_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        int CalculateNodePosition(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='checkView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
        [Register(
            "checkView",
            "(Landroid/view/View;I)Z",
            "GetCheckView_Landroid_view_View_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        bool CheckView(global::Android.Views.View p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='getEndVisibleIndexInNodeByItem' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "getEndVisibleIndexInNodeByItem",
            "(I)I",
            "GetGetEndVisibleIndexInNodeByItem_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        int GetEndVisibleIndexInNodeByItem(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='getStartVisibleIndexInNode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "getStartVisibleIndexInNode",
            "(I)I",
            "GetGetStartVisibleIndexInNode_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        int GetStartVisibleIndexInNode(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='getStartVisibleIndexInNodeByItem' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "getStartVisibleIndexInNodeByItem",
            "(I)I",
            "GetGetStartVisibleIndexInNodeByItem_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        int GetStartVisibleIndexInNodeByItem(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='getViewByIndex' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register(
            "getViewByIndex",
            "(II)Landroid/view/View;",
            "GetGetViewByIndex_IIHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        global::Android.Views.View GetViewByIndex(int p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='getViewTypeByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register(
            "getViewTypeByIndex",
            "(I)I",
            "GetGetViewTypeByIndex_IHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        int GetViewTypeByIndex(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='recycleView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register(
            "recycleView",
            "(Landroid/view/View;II)V",
            "GetRecycleView_Landroid_view_View_IIHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        void RecycleView(global::Android.Views.View p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXListItemViewProvider']/method[@name='updateView' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register(
            "updateView",
            "(Landroid/view/View;II)V",
            "GetUpdateView_Landroid_view_View_IIHandler:DevExpress.Android.CollectionView.Core.IDXListItemViewProviderInvoker, DXCollectionView.a"
        )]
        void UpdateView(global::Android.Views.View p0, int p1, int p2);

    }
}
