/*
 * Exposes the Java interface com.devexpress.dxlistview.core.DXItemViewProvider to .NET, so C# code
 * can call a Java object of that type and can also implement the interface for Java to call. The
 * interface-level Register attribute names IDXItemViewProviderInvoker as the wrapper used for
 * Java-side instances. Each member's Register attribute pairs the Java method name with its JNI
 * signature and with a handler on that invoker. The members supply a count, a view and a view-type
 * number, plus no-argument recycle and update calls.
 */
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']"
    [Register("com/devexpress/dxlistview/core/DXItemViewProvider", "", "DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker")]
    public interface IDXItemViewProvider : IJavaObject, IJavaPeerable
    {

        int ItemCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='getItemCount' and count(parameter)=0]"
            [Register(
                "getItemCount",
                "()I",
                "GetGetItemCountHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DXCollectionView.a"
            )]
            get;
        }

        /// <summary>
        /// Read through Java getView. Its ()Landroid/view/View; signature returns an object
        /// reference that is surfaced as Android.Views.View, and nothing in the signature rules out
        /// null.
        /// </summary>
        global::Android.Views.View View {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='getView' and count(parameter)=0]"
            [Register(
                "getView",
                "()Landroid/view/View;",
                "GetGetViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DXCollectionView.a"
            )]
            get;
        }

        /// <summary>
        /// Read through Java getViewType, signature ()I. The interface registers only a getter, so
        /// the value cannot be assigned through this interface.
        /// </summary>
        int ViewType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='getViewType' and count(parameter)=0]"
            [Register(
                "getViewType",
                "()I",
                "GetGetViewTypeHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DXCollectionView.a"
            )]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='recycleView' and count(parameter)=0]"
        [Register(
            "recycleView",
            "()V",
            "GetRecycleViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DXCollectionView.a"
        )]
        void RecycleView();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxlistview.core']/interface[@name='DXItemViewProvider']/method[@name='updateView' and count(parameter)=0]"
        [Register(
            "updateView",
            "()V",
            "GetUpdateViewHandler:DevExpress.Android.CollectionView.Core.IDXItemViewProviderInvoker, DXCollectionView.a"
        )]
        void UpdateView();

    }
}
