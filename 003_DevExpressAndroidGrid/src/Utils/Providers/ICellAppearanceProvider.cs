using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>Provides specific cell appearance for GridAdapter before drawing.</para>
	/// 
	/// <para>This interface allows to override default appearance (that can be set on GridControl or Column level) without affecting column settings.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/CellAppearanceProvider", "", "DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProviderInvoker")]
	public interface ICellAppearanceProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Indicates whether custom cell appearance should be requested for a cell layout on an update.</para>
		/// </summary>
		bool IsUpdateShouldRequestCustomCellStyle
		{
			// Read on each update through the native getter; the value decides whether the custom
			// cell appearance methods below are asked for a style.
			[Register("isUpdateShouldRequestCustomCellStyle", "()Z", "GetIsUpdateShouldRequestCustomCellStyleHandler:DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Should return a full cell container appearance including background.</para>
		/// </summary>
		/// <returns>
		/// <para>An appearance to be used.</para>
		/// </returns>
		/// <param name="p0">
		/// <para>A column model to be associated with a cell.</para>
		/// </param>
		[Register("getCellAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;", "GetGetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler:DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProviderInvoker, DevExpress.Android.Grid")]
		DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GetCellAppearance(DevExpress.Android.Grid.Models.Columns.GridColumnModel p0);
		/// <summary>
		/// <para>Should return cell text appearance.</para>
		/// </summary>
		/// <returns>
		/// <para>An appearance to be used.</para>
		/// </returns>
		/// <param name="p0">
		/// <para>A column model to be associated with a cell.</para>
		/// </param>
		[Register("getCellTextAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;", "GetGetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler:DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProviderInvoker, DevExpress.Android.Grid")]
		DevExpress.Android.Grid.Appearance.IGridTextAppearance GetCellTextAppearance(DevExpress.Android.Grid.Models.Columns.GridColumnModel p0);
	}
}
