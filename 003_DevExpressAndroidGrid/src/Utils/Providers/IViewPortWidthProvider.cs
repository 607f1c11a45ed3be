/*
 * Binds the Java ViewPortWidthProvider type, letting managed code report the view port width as
 * one read-only integer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>IViewPortWidthProvider.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/ViewPortWidthProvider", "", "DevExpress.Android.Grid.Utils.Providers.IViewPortWidthProviderInvoker")]
	public interface IViewPortWidthProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns width of the view port.</para>
		/// </summary>
		int ViewPortWidth
		{
			// Bound to Java getViewPortWidth with signature "()I", a no-argument method returning
			// int.
			[Register("getViewPortWidth", "()I", "GetGetViewPortWidthHandler:DevExpress.Android.Grid.Utils.Providers.IViewPortWidthProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
	}
}
