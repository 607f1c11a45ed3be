/*
 * Declares a read-only Java-backed interface that supplies the header's text appearance and
 * container appearance as separate objects. Each getter's Register attribute binds it to its Java
 * method and to a handler on the invoker type named on the interface.
 */
using Android.Runtime;

namespace DevExpress.Android.Grid.Appearance.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='HeaderAppearanceProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/providers/HeaderAppearanceProvider", "", "DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProviderInvoker")]
	public interface IHeaderAppearanceProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='HeaderAppearanceProvider']/method[@name='getGridHeaderTextAppearance' and count(parameter)=0]"
		global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GridHeaderTextAppearance {
			[Register ("getGridHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetGridHeaderTextAppearanceHandler:DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='HeaderAppearanceProvider']/method[@name='getHeaderAppearance' and count(parameter)=0]"
		global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance HeaderAppearance {
			// Unlike the group header provider, this interface declares the text getter first. The
			// order has no effect on binding, since each getter is matched by name and signature.
			[Register ("getHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetHeaderAppearanceHandler:DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}

	}
}
