using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils
{
	/// <summary>
	/// <para>Checks scroll position.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/ScrollChecker", "", "DevExpress.Android.Grid.Utils.IScrollCheckerInvoker")]
	public interface IScrollChecker : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Checks is user can scroll to left or right.</para>
		/// </summary>
		/// <returns>
		/// <para>True if there are more hidden columns.</para>
		/// </returns>
		/// <param name="p0">
		/// <para>Direction to check.</para>
		/// </param>
		[Register("canScroll", "(I)Z", "GetCanScroll_IHandler:DevExpress.Android.Grid.Utils.IScrollCheckerInvoker, DevExpress.Android.Grid")]
		bool CanScroll(int p0);
	}
}
