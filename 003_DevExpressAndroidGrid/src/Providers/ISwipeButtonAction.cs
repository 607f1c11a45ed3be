using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// <para>Defines button actions</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/SwipeButtonAction", "", "DevExpress.Android.Grid.Providers.ISwipeButtonActionInvoker")]
	public interface ISwipeButtonAction : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Method that will be called when the button is tapped.</para>
		/// </summary>
		[Register("onTap", "(I)V", "GetOnTap_IHandler:DevExpress.Android.Grid.Providers.ISwipeButtonActionInvoker, DevExpress.Android.Grid")]
		void OnTap(int p0);
	}
}
