using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// <para>ServiceProvider that helps to work with data. Instantiate it in DataManager</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/ServiceProvider", "", "DevExpress.Android.Grid.Providers.IServiceProviderInvoker")]
	public interface IServiceProvider : DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider, IJavaObject, IDisposable, IJavaPeerable, DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProvider, DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider, DevExpress.Android.Grid.Interfaces.IGroupHeaderSummaryTemplateChecker, DevExpress.Android.Grid.Interfaces.IGroupHeaderTemplateChecker, DevExpress.Android.Grid.Interfaces.IGroupHeaderValueTemplateChecker, DevExpress.Android.Grid.Interfaces.IInplaceEditingService, IColumnHeaderViewProvider, IDataProvider, IDragPreviewTemplateProvider, IFilterProvider, ITotalSummaryViewProviderBase, IUpdateProvider, DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider, DevExpress.Android.Grid.Utils.Providers.IColumnsProvider, DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider, DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider, DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider, DevExpress.Android.Grid.Utils.Providers.IRowHeightProvider, DevExpress.Android.Grid.Utils.Providers.ISwipeProvider
	{
		/// <summary>
		/// <para>Returns is refreshing.</para>
		/// </summary>
		bool IsRefreshing
		{
			// The Java getter name and JNI signature "()Z" must match the native method exactly;
			// the handler string names the invoker that dispatches Java calls back into managed
			// code, so renaming either breaks binding at runtime.
			[Register("getIsRefreshing", "()Z", "GetGetIsRefreshingHandler:DevExpress.Android.Grid.Providers.IServiceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns left padding of the control.</para>
		/// </summary>
		int Left
		{
			// Read through the native getter "getLeft" with signature "()I", so the value arrives
			// as a Java int; keep the name and signature in step with the Java side.
			[Register("getLeft", "()I", "GetGetLeftHandler:DevExpress.Android.Grid.Providers.IServiceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns native group header appearance provider.</para>
		/// </summary>
		DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider NativeGroupHeaderAppearanceProvider
		{
			// The return type in the signature is the Java class GroupHeaderAppearanceProvider, so
			// the native object is wrapped as the managed interface when it crosses over.
			[Register("getNativeGroupHeaderAppearanceProvider", "()Lcom/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider;", "GetGetNativeGroupHeaderAppearanceProviderHandler:DevExpress.Android.Grid.Providers.IServiceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns right padding of the control.</para>
		/// </summary>
		int Right
		{
			// Paired with Left; both are plain Java ints read through separate native getters, so
			// neither is cached on the managed side by this declaration.
			[Register("getRight", "()I", "GetGetRightHandler:DevExpress.Android.Grid.Providers.IServiceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns runnables queue.</para>
		/// </summary>
		DevExpress.Android.Grid.Layout.RunnablesQueue RunnablesQueue
		{
			// Returns the Java RunnablesQueue object wrapped as a managed peer; the JNI signature
			// names the class path in the layout package.
			[Register("getRunnablesQueue", "()Lcom/devexpress/dxgrid/layout/RunnablesQueue;", "GetGetRunnablesQueueHandler:DevExpress.Android.Grid.Providers.IServiceProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// Signature "(ZZZ)" means three Java booleans in this exact order; swapping arguments
		/// still compiles but changes which group row provider comes back. The Java return type is
		/// GroupRowViewProviderBase, surfaced as the managed interface.
		/// </summary>
		[Register("getGroupRowProvider", "(ZZZ)Lcom/devexpress/dxgrid/providers/GroupRowViewProviderBase;", "GetGetGroupRowProvider_ZZZHandler:DevExpress.Android.Grid.Providers.IServiceProviderInvoker, DevExpress.Android.Grid")]
		IGroupRowViewProviderBase GetGroupRowProvider(bool p0, bool p1, bool p2);
		/// <summary>
		/// <para>Returns if the column can be fit to the screen.</para>
		/// 
		/// <para>You can base your data retrieving&amp; storage strategy on this information.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the column is visible or can be visible after scrolling. False otherwise.</para>
		/// </returns>
		/// <param name="p0">
		/// <para>Column to check.</para>
		/// </param>
		[Register("isColumnInScreen", "(Lcom/devexpress/dxgrid/utils/ColumnInfo;)Z", "GetIsColumnInScreen_Lcom_devexpress_dxgrid_utils_ColumnInfo_Handler:DevExpress.Android.Grid.Providers.IServiceProviderInvoker, DevExpress.Android.Grid")]
		bool IsColumnInScreen(DevExpress.Android.Grid.Utils.ColumnInfo p0);
		/// <summary>
		/// <para>Updates columns.</para>
		/// 
		/// <para>It should be called when column collection is changed but the number of columns is the same (the number od added columns equals to removed columns).</para>
		/// </summary>
		/// <param name="p0">
		/// <para>New column collection.</para>
		/// </param>
		[Register("updateColumns", "([Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetUpdateColumns_arrayLcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler:DevExpress.Android.Grid.Providers.IServiceProviderInvoker, DevExpress.Android.Grid")]
		void UpdateColumns(DevExpress.Android.Grid.Models.Columns.GridColumnModel[] p0);
	}
}
