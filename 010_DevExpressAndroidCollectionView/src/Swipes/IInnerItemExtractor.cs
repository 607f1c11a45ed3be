/*
 * Binds a Java interface so managed code can ask it for the ItemContainerLayout inside a given
 * Android View; the invoker named in the type's Register attribute wraps Java objects that
 * implement it.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Swipes
{
    [Register("com/devexpress/dxlistview/swipes/IInnerItemExtractor", "", "DevExpress.Android.CollectionView.Swipes.IInnerItemExtractorInvoker")]
    public interface IInnerItemExtractor : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The JNI signature takes an android.view.View and returns an ItemContainerLayout.
        /// </summary>
        [Register("extractContainerLayout", "(Landroid/view/View;)Lcom/devexpress/dxlistview/layouts/ItemContainerLayout;", "GetExtractContainerLayout_Landroid_view_View_Handler:DevExpress.Android.CollectionView.Swipes.IInnerItemExtractorInvoker, DXCollectionView.a")]
        DevExpress.Android.CollectionView.Layouts.ItemContainerLayout ExtractContainerLayout(global::Android.Views.View container);
    }
}
