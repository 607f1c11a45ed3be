/*
 * Binds a Java interface with one method that takes a View and returns an ItemContainerLayout, so
 * this file imports the Layouts namespace.
 */
using Android.Runtime;
using Android.Views;
using DevExpress.Android.CollectionView.Layouts;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes {
    [Register("com/devexpress/dxlistview/swipes/IInnerItemExtractor", "", "DevExpress.Android.CollectionView.Swipes.IInnerItemExtractorInvoker")]
    public partial interface IInnerItemExtractor : global::Android.Runtime.IJavaObject {

        /// <summary>
        /// The JNI signature takes android.view.View and returns the Java ItemContainerLayout type
        /// bound in Layouts.
        /// </summary>
        [Register("extractContainerLayout", "(Landroid/view/View;)Lcom/devexpress/dxlistview/layouts/ItemContainerLayout;", "GetExtractContainerLayout_Landroid_view_View_Handler:DevExpress.Android.CollectionView.Swipes.IInnerItemExtractorInvoker, DevExpress.Android.CollectionView")]
        global::DevExpress.Android.CollectionView.Layouts.ItemContainerLayout ExtractContainerLayout(global::Android.Views.View container);

    }
}
