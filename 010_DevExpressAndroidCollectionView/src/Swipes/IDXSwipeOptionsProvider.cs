/*
 * Exposes the one-member Java interface com.devexpress.dxlistview.swipes.DXSwipeOptionsProvider,
 * which has a single boolean getter.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Swipes
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeOptionsProvider']"
    [Register("com/devexpress/dxlistview/swipes/DXSwipeOptionsProvider", "", "DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProviderInvoker")]
    public interface IDXSwipeOptionsProvider : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// Maps to Java isHorizontalListView, signature ()Z. When Java queries a managed
        /// implementer, the call is routed through GetIsHorizontalListViewHandler on
        /// IDXSwipeOptionsProviderInvoker.
        /// </summary>
        bool IsHorizontalListView {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.swipes']/interface[@name='DXSwipeOptionsProvider']/method[@name='isHorizontalListView' and count(parameter)=0]"
            [Register(
                "isHorizontalListView",
                "()Z",
                "GetIsHorizontalListViewHandler:DevExpress.Android.CollectionView.Swipes.IDXSwipeOptionsProviderInvoker, DXCollectionView.a"
            )]
            get;
        }

    }
}
