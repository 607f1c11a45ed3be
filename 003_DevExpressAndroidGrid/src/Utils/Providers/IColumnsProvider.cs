using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>Implement it to provide information about columns to a native part.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/ColumnsProvider", "", "DevExpress.Android.Grid.Utils.Providers.IColumnsProviderInvoker")]
	public interface IColumnsProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns number of columns.</para>
		/// </summary>
		int ColumnCount
		{
			// Returned as a Java int; indexes passed to GetColumn are expected to lie within this
			// count.
			[Register("getColumnCount", "()I", "GetGetColumnCountHandler:DevExpress.Android.Grid.Utils.Providers.IColumnsProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns row width to limit scroll.</para>
		/// </summary>
		int RowWidth
		{
			// Width as a Java int; the existing description ties it to limiting scroll, so it
			// should cover every column in the row.
			[Register("getRowWidth", "()I", "GetGetRowWidthHandler:DevExpress.Android.Grid.Utils.Providers.IColumnsProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns count of group definitions.</para>
		/// </summary>
		int RowsDefinitionsCount
		{
			// Separate from ColumnCount; this counts row definitions, not columns.
			[Register("getRowsDefinitionsCount", "()I", "GetGetRowsDefinitionsCountHandler:DevExpress.Android.Grid.Utils.Providers.IColumnsProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns column at requested index.</para>
		/// </summary>
		[Register("getColumn", "(I)Lcom/devexpress/dxgrid/utils/ColumnInfo;", "GetGetColumn_IHandler:DevExpress.Android.Grid.Utils.Providers.IColumnsProviderInvoker, DevExpress.Android.Grid")]
		ColumnInfo GetColumn(int i);
		/// <summary>
		/// <para>Returns correct height for RecyclerView by row traversing and height finding.</para>
		/// </summary>
		/// <returns>
		/// <para>Returns correct height for RecyclerView by row traversing and height finding.</para>
		/// </returns>
		/// <param name="cellHeights">Heights to set.</param>
		/// <param name="itemHeightProvider">Height provider.</param>
		[Register("getHeights", "([ILcom/devexpress/dxgrid/utils/providers/ItemHeightProvider;)[Lkotlin/Pair;", "GetGetHeights_arrayILcom_devexpress_dxgrid_utils_providers_ItemHeightProvider_Handler:DevExpress.Android.Grid.Utils.Providers.IColumnsProviderInvoker, DevExpress.Android.Grid")]
		Kotlin.Pair[] GetHeights(int[] cellHeights, IItemHeightProvider itemHeightProvider);
	}
}
