using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System;

namespace DevExpress.Android.CollectionView.Swipes
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']"
    [Register("com/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider", "", "DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker")]
    public interface IDXSwipeItemsViewProvider : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getAllowFullSwipe' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
        [Register(
            "getAllowFullSwipe",
            "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;",
            "GetGetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DXCollectionView.a"
        )]
        Java.Lang.Boolean GetAllowFullSwipe(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViewColors' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
        [Register(
            "getSwipeViewColors",
            "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;",
            "GetGetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DXCollectionView.a"
        )]
        IList<Java.Lang.Integer> GetSwipeViewColors(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViewSizes' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
        [Register(
            "getSwipeViewSizes",
            "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;",
            "GetGetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DXCollectionView.a"
        )]
        IList<Java.Lang.Integer> GetSwipeViewSizes(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='getSwipeViews' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
        [Register(
            "getSwipeViews",
            "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;",
            "GetGetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DXCollectionView.a"
        )]
        IList<global::Android.Views.View> GetSwipeViews(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='isSwipeAllowed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup']]"
        [Register(
            "isSwipeAllowed",
            "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;",
            "GetIsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DXCollectionView.a"
        )]
        Java.Lang.Boolean IsSwipeAllowed(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeItemsViewProvider']/method[@name='recycleViews' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.devexpress.dxlistview.swipes.DXSwipeGroup'] and parameter[3][@type='java.util.List&lt;android.view.View&gt;']]"
        [Register(
            "recycleViews",
            "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;Ljava/util/List;)V",
            "GetRecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DXCollectionView.a"
        )]
        void RecycleViews(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1, IList<global::Android.Views.View> p2);

    }
}
