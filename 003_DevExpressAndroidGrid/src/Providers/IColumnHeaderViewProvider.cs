/*
 * Supplies an Android View for a column header from a Context and a column index.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Content;

namespace DevExpress.Android.Grid.Providers
{
	[Register("com/devexpress/dxgrid/providers/ColumnHeaderViewProvider", "", "DevExpress.Android.Grid.Providers.IColumnHeaderViewProviderInvoker")]
	public interface IColumnHeaderViewProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Java matches this method by the signature
		/// "(Landroid/content/Context;I)Landroid/view/View;". The parameter names context and
		/// columnIndex exist only on the C# side.
		/// </summary>
		[Register("getColumnHeaderView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetColumnHeaderView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IColumnHeaderViewProviderInvoker, DevExpress.Android.Grid")]
		View GetColumnHeaderView (global::Android.Content.Context context, int columnIndex);
	}
}
