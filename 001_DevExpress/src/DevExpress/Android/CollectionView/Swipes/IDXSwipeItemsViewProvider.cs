/*
 * Binds a Java provider interface whose methods Java calls with an int and a DXSwipeGroup, and
 * each method's Register attribute gives its JNI signature and Invoker handler. The yes/no queries
 * return boxed java.lang.Boolean objects rather than primitives. The colors, sizes and views come
 * back as java.util.List values, declared as IList on the C# side. RecycleViews goes the other
 * way: the caller passes in a list of views.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace DevExpress.Android.CollectionView.Swipes {
    [Register("com/devexpress/dxlistview/swipes/DXSwipeItemsViewProvider", "", "DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker")]
    public partial interface IDXSwipeItemsViewProvider : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// Returns Java.Lang.Boolean, an object reference, rather than the primitive Z used by
        /// other bindings in this code, so an implementation must return a boxed value.
        /// </summary>
        [Register("getAllowFullSwipe", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;", "GetGetAllowFullSwipe_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Android.CollectionView")]
        Java.Lang.Boolean GetAllowFullSwipe(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        /// <summary>
        /// Colors come back as boxed java.lang.Integer elements of a java.util.List, not as a
        /// primitive int array.
        /// </summary>
        [Register("getSwipeViewColors", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViewColors_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Android.CollectionView")]
        System.Collections.Generic.IList<Java.Lang.Integer> GetSwipeViewColors(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        /// <summary>
        /// Sizes use the same boxed Integer list shape and the same argument pair as
        /// GetSwipeViewColors.
        /// </summary>
        [Register("getSwipeViewSizes", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViewSizes_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Android.CollectionView")]
        System.Collections.Generic.IList<Java.Lang.Integer> GetSwipeViewSizes(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        /// <summary>
        /// Returns Android View objects for the given int and group as a java.util.List.
        /// </summary>
        [Register("getSwipeViews", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/util/List;", "GetGetSwipeViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Android.CollectionView")]
        System.Collections.Generic.IList<global::Android.Views.View> GetSwipeViews(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        /// <summary>
        /// Same boxed Boolean result type and argument pair as GetAllowFullSwipe.
        /// </summary>
        [Register("isSwipeAllowed", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;)Ljava/lang/Boolean;", "GetIsSwipeAllowed_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Android.CollectionView")]
        Java.Lang.Boolean IsSwipeAllowed(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1);

        /// <summary>
        /// Takes a java.util.List of views as a third argument after the int and group, and returns
        /// nothing (V).
        /// </summary>
        [Register("recycleViews", "(ILcom/devexpress/dxlistview/swipes/DXSwipeGroup;Ljava/util/List;)V", "GetRecycleViews_ILcom_devexpress_dxlistview_swipes_DXSwipeGroup_Ljava_util_List_Handler:DevExpress.Android.CollectionView.Swipes.IDXSwipeItemsViewProviderInvoker, DevExpress.Android.CollectionView")]
        void RecycleViews(int p0, global::DevExpress.Android.CollectionView.Swipes.DXSwipeGroup p1, System.Collections.Generic.IList<global::Android.Views.View> p2);
    }
}
