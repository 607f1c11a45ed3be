using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>Provides default row height and info whether there is a fixed row height.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/ItemHeightProvider", "", "DevExpress.Android.Grid.Utils.Providers.IItemHeightProviderInvoker")]
	public interface IItemHeightProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns default height.</para>
		/// </summary>
		int DefaultHeight
		{
			// Each of the three values is read through its own native getter, so they are fetched
			// as separate Java calls.
			[Register("getDefaultHeight", "()I", "GetGetDefaultHeightHandler:DevExpress.Android.Grid.Utils.Providers.IItemHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns fixed height.</para>
		/// </summary>
		int FixedHeight
		{
			// Meaningful together with IsFixedHeight; DefaultHeight is the separate fallback
			// value.
			[Register("getFixedHeight", "()I", "GetGetFixedHeightHandler:DevExpress.Android.Grid.Utils.Providers.IItemHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns is fixed row height.</para>
		/// </summary>
		bool IsFixedHeight
		{
			// A Java boolean read natively, as signature "()Z" shows.
			[Register("isFixedHeight", "()Z", "GetIsFixedHeightHandler:DevExpress.Android.Grid.Utils.Providers.IItemHeightProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
