using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>Provides a data row's height for a grid.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/RowHeightProvider", "", "DevExpress.Android.Grid.Utils.Providers.IRowHeightProviderInvoker")]
	public interface IRowHeightProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns a flag to know whether fixed height set.</para>
		/// 
		/// <para>True if fixed height set. False otherwise.</para>
		/// </summary>
		bool FixedRowHeight
		{
			// A Java boolean; when true, RowHeight holds the fixed value, otherwise a minimum.
			[Register("getFixedRowHeight", "()Z", "GetGetFixedRowHeightHandler:DevExpress.Android.Grid.Utils.Providers.IRowHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns row height.</para>
		/// 
		/// <para>Fixed row height or minimal row height.</para>
		/// </summary>
		int RowHeight
		{
			// Interpret this value using FixedRowHeight.
			[Register("getRowHeight", "()I", "GetGetRowHeightHandler:DevExpress.Android.Grid.Utils.Providers.IRowHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
