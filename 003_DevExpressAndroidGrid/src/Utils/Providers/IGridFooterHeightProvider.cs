using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>Provides footer height for a grid.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/GridFooterHeightProvider", "", "DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProviderInvoker")]
	public interface IGridFooterHeightProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns a flag to know whether fixed height set.</para>
		/// 
		/// <para>True if fixed height set. False otherwise.</para>
		/// </summary>
		bool FixedFooterHeight
		{
			// A Java boolean; when true, FooterHeight carries the fixed height rather than a
			// minimum.
			[Register("getFixedFooterHeight", "()Z", "GetGetFixedFooterHeightHandler:DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns footer toughs height.</para>
		/// 
		/// <para>Fixed footer height or minimal footer touches height.</para>
		/// </summary>
		int FooterHeight
		{
			// Same native int serves two meanings, chosen by FixedFooterHeight.
			[Register("getFooterHeight", "()I", "GetGetFooterHeightHandler:DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
