using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>Provides header height for a grid.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/GridHeaderHeightProvider", "", "DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProviderInvoker")]
	public interface IGridHeaderHeightProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns a flag to know whether fixed height set.</para>
		/// 
		/// <para>True if fixed height set. False otherwise.</para>
		/// </summary>
		bool FixedHeaderHeight
		{
			// A Java boolean; when true, HeaderHeight carries the fixed height rather than a
			// minimum.
			[Register("getFixedHeaderHeight", "()Z", "GetGetFixedHeaderHeightHandler:DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns header toughs height.</para>
		/// 
		/// <para>Fixed header height or minimal column header height.</para>
		/// </summary>
		int HeaderHeight
		{
			// One int serves both cases, so callers must check FixedHeaderHeight to know which one
			// it holds.
			[Register("getHeaderHeight", "()I", "GetGetHeaderHeightHandler:DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
