using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// <para>Should provide a view that will be inserted into the totals section of the grid.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/TotalSummaryViewProvider", "", "DevExpress.Android.Grid.Providers.ITotalSummaryViewProviderInvoker")]
	public interface ITotalSummaryViewProvider : ITotalSummaryViewProviderBase, IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Checks whenever the grid NEEDS a view.</para>
		/// 
		/// <para>To not inflate the totals section if it's excess, return false.</para>
		/// </summary>
		/// <returns>
		/// <para>True if the view is required. False otherwise.</para>
		/// </returns>
		/// <param name="p0">
		/// <para>An index in the totals section.</para>
		/// </param>
		[Register("canGet", "(I)Z", "GetCanGet_IHandler:DevExpress.Android.Grid.Providers.ITotalSummaryViewProviderInvoker, DevExpress.Android.Grid")]
		bool CanGet(int p0);
	}
}
