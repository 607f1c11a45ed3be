using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollLayoutOwner']"
    [Register("com/devexpress/dxlistview/IVirtualScrollLayoutOwner", "", "DevExpress.Android.CollectionView.IVirtualScrollLayoutOwnerInvoker")]
    public interface IVirtualScrollLayoutOwner : IJavaObject, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollLayoutOwner']/method[@name='contentOffsetChanged' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register(
            "contentOffsetChanged",
            "(IIII)V",
            "GetContentOffsetChanged_IIIIHandler:DevExpress.Android.CollectionView.IVirtualScrollLayoutOwnerInvoker, DXCollectionView.a"
        )]
        void ContentOffsetChanged(int oldOffsetX, int newOffsetX, int oldOffsetY, int newOffsetY);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IVirtualScrollLayoutOwner']/method[@name='requestLayout' and count(parameter)=0]"
        [Register(
            "requestLayout",
            "()V",
            "GetRequestLayoutHandler:DevExpress.Android.CollectionView.IVirtualScrollLayoutOwnerInvoker, DXCollectionView.a"
        )]
        void RequestLayout();

    }
}
