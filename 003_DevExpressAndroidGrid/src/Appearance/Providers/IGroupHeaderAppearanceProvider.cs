/*
 * Declares a read-only Java-backed interface that supplies the group header's appearance as two
 * objects. Container values come through IGridCellContainerAppearance and text values through
 * IGridTextAppearance. Register attributes bind each getter to its Java method and name the
 * invoker that wraps Java implementations.
 */
using Android.Runtime;

namespace DevExpress.Android.Grid.Appearance.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='GroupHeaderAppearanceProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider", "", "DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProviderInvoker")]
	public interface IGroupHeaderAppearanceProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='GroupHeaderAppearanceProvider']/method[@name='getGroupHeaderAppearance' and count(parameter)=0]"
		global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GroupHeaderAppearance {
			// The signature returns a Java object reference typed as the container appearance
			// interface. The property is declared non-nullable, and its connector names the
			// handler on this provider's invoker.
			[Register ("getGroupHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetGroupHeaderAppearanceHandler:DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='GroupHeaderAppearanceProvider']/method[@name='getGroupHeaderTextAppearance' and count(parameter)=0]"
		global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GroupHeaderTextAppearance {
			[Register ("getGroupHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetGroupHeaderTextAppearanceHandler:DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}

	}
}
