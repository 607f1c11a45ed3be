/*
 * Binds the Java SelectionProvider type, giving managed code one read-only integer, the selected
 * row index, through its registered getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>ISelectionProvider.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/SelectionProvider", "", "DevExpress.Android.Grid.Utils.Providers.ISelectionProviderInvoker")]
	public interface ISelectionProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns selected row index.</para>
		/// </summary>
		int SelectedRowIndex
		{
			// Maps getSelectedRowIndex, signature "()I", to this getter; there is no setter.
			[Register("getSelectedRowIndex", "()I", "GetGetSelectedRowIndexHandler:DevExpress.Android.Grid.Utils.Providers.ISelectionProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
