using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// <para>Base class to provide a table.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/TotalSummaryViewProviderBase", "", "DevExpress.Android.Grid.Providers.ITotalSummaryViewProviderBaseInvoker")]
	public interface ITotalSummaryViewProviderBase : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Called when a view should be created for an item by an adapter.</para>
		/// </summary>
		[Register("getTotalSummaryView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetTotalSummaryView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.ITotalSummaryViewProviderBaseInvoker, DevExpress.Android.Grid")]
		global::Android.Views.View GetTotalSummaryView(global::Android.Content.Context p0, int p1);
	}
}
