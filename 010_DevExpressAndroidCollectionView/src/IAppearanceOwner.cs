/*
 * Exposes the Java interface com.devexpress.dxlistview.IAppearanceOwner, which has a boolean
 * separator query and UpdateItemContainerAppearance. That method's signature
 * (Landroid/view/View;IZZ)V takes a view, an int view type and two booleans, and returns nothing.
 * IAppearanceOwnerInvoker is named as the wrapper for Java-side implementations.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IAppearanceOwner']"
    [Register("com/devexpress/dxlistview/IAppearanceOwner", "", "DevExpress.Android.CollectionView.IAppearanceOwnerInvoker")]
    public interface IAppearanceOwner : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Maps to Java hasItemSeparator, signature ()Z. Only a getter is registered, and the JNI
        /// boolean arrives as a C# bool.
        /// </summary>
        bool HasItemSeparator {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IAppearanceOwner']/method[@name='hasItemSeparator' and count(parameter)=0]"
            [Register(
                "hasItemSeparator",
                "()Z",
                "GetHasItemSeparatorHandler:DevExpress.Android.CollectionView.IAppearanceOwnerInvoker, DXCollectionView.a"
            )]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview']/interface[@name='IAppearanceOwner']/method[@name='updateItemContainerAppearance' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [Register(
            "updateItemContainerAppearance",
            "(Landroid/view/View;IZZ)V",
            "GetUpdateItemContainerAppearance_Landroid_view_View_IZZHandler:DevExpress.Android.CollectionView.IAppearanceOwnerInvoker, DXCollectionView.a"
        )]
        void UpdateItemContainerAppearance(global::Android.Views.View view, int viewType, bool isLast, bool isLastInGroup);

    }
}
