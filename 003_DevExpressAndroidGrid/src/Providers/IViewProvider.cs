using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// <para>Works with views.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/ViewProvider", "", "DevExpress.Android.Grid.Providers.IViewProviderInvoker")]
	public interface IViewProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Prepares view to be used.</para>
		/// </summary>
		/// <returns>
		/// <para>Prepared for use view.</para>
		/// </returns>
		/// <param name="p0">
		/// <para>Context of cell view.</para>
		/// </param>
		/// <param name="p1">
		/// <para>Column position.</para>
		/// </param>
		[Register("requestView", "(Landroid/content/Context;I)Landroid/view/View;", "GetRequestView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IViewProviderInvoker, DevExpress.Android.Grid")]
		global::Android.Views.View RequestView(global::Android.Content.Context p0, int p1);
		/// <summary>
		/// <para>Stores view in the cache.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>View to do so.</para>
		/// </param>
		[Register("storeAsFree", "(Landroid/view/View;)V", "GetStoreAsFree_Landroid_view_View_Handler:DevExpress.Android.Grid.Providers.IViewProviderInvoker, DevExpress.Android.Grid")]
		void StoreAsFree(global::Android.Views.View p0);
		/// <summary>
		/// <para>Updates appearance of the cell view.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>The view.</para>
		/// </param>
		/// <param name="p1">
		/// <para>Corresponding column model.</para>
		/// </param>
		/// <param name="p2">
		/// <para>Appearance to apply.</para>
		/// </param>
		/// <param name="p3">
		/// <para>Column index.</para>
		/// </param>
		[Register("updateAppearance", "(Landroid/view/View;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V", "GetUpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_IHandler:DevExpress.Android.Grid.Providers.IViewProviderInvoker, DevExpress.Android.Grid")]
		void UpdateAppearance(global::Android.Views.View p0, DevExpress.Android.Grid.Models.Columns.GridColumnModel p1, DevExpress.Android.Grid.Models.Appearance.AppearanceBase p2, int p3);
		/// <summary>
		/// <para>Updates content of a cell view.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>A view to update.</para>
		/// </param>
		/// <param name="p1">
		/// <para>ColumnProvider of the associated column.</para>
		/// </param>
		/// <param name="p2">
		/// <para>Mask if known.</para>
		/// </param>
		/// <param name="p3">
		/// <para>Column index.</para>
		/// </param>
		[Register("updateContent", "(Landroid/view/View;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/lang/String;I)V", "GetUpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_IHandler:DevExpress.Android.Grid.Providers.IViewProviderInvoker, DevExpress.Android.Grid")]
		void UpdateContent(global::Android.Views.View p0, IDataProvider p1, string p2, int p3);
	}
}
