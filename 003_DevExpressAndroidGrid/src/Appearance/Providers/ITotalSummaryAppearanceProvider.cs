using Android.Runtime;

namespace DevExpress.Android.Grid.Appearance.Providers {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='TotalSummaryAppearanceProvider']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/providers/TotalSummaryAppearanceProvider", "", "DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProviderInvoker")]
	public interface ITotalSummaryAppearanceProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='TotalSummaryAppearanceProvider']/method[@name='getSummaryAppearance' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getSummaryAppearance", "(Landroid/content/Context;I)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetSummaryAppearance_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProviderInvoker, DevExpress.Android.Grid")]
		global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GetSummaryAppearance (global::Android.Content.Context p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.appearance.providers']/interface[@name='TotalSummaryAppearanceProvider']/method[@name='getSummaryTextAppearance' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.models.columns.GridColumnModel']]"
		[Register ("getSummaryTextAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler:DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProviderInvoker, DevExpress.Android.Grid")]
		global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GetSummaryTextAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0);

	}
}
