using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// <para>Description of the button.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/SwipeButtonViewProvider", "", "DevExpress.Android.Grid.Providers.ISwipeButtonViewProviderInvoker")]
	public interface ISwipeButtonViewProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Called when a view should be created for a button by an adapter.</para>
		/// </summary>
		[Register("getView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.ISwipeButtonViewProviderInvoker, DevExpress.Android.Grid")]
		global::Android.Views.View GetView(global::Android.Content.Context p0, int p1);
	}
}
