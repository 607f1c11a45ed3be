/*
 * Binds the Java SwipeProvider type so the grid can ask whether swiping is on, whether a full
 * swipe is allowed at each end, and which button models to show on each side. IServiceProvider
 * extends this interface, so a service provider answers these calls along with its other duties.
 * All members are reads: three bool getters and two methods returning arrays.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>ISwipeProvider.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/SwipeProvider", "", "DevExpress.Android.Grid.Utils.Providers.ISwipeProviderInvoker")]
	public interface ISwipeProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns allow end full swipe.</para>
		/// </summary>
		bool AllowEndFullSwipe
		{
			// Signature "()Z" binds a no-argument Java boolean getter; AllowStartFullSwipe and
			// SwipeEnabled below are bound the same way.
			[Register("getAllowEndFullSwipe", "()Z", "GetGetAllowEndFullSwipeHandler:DevExpress.Android.Grid.Utils.Providers.ISwipeProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns allow start full swipe.</para>
		/// </summary>
		bool AllowStartFullSwipe
		{
			[Register("getAllowStartFullSwipe", "()Z", "GetGetAllowStartFullSwipeHandler:DevExpress.Android.Grid.Utils.Providers.ISwipeProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns swipe enabled.</para>
		/// </summary>
		bool SwipeEnabled
		{
			// No setter is bound for this flag.
			[Register("getSwipeEnabled", "()Z", "GetGetSwipeEnabledHandler:DevExpress.Android.Grid.Utils.Providers.ISwipeProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns left swipe buttons.</para>
		/// </summary>
		[Register("getLeftSwipeButtons", "()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;", "GetGetLeftSwipeButtonsHandler:DevExpress.Android.Grid.Utils.Providers.ISwipeProviderInvoker, DevExpress.Android.Grid")]
		DevExpress.Android.Grid.Models.SwipeButtonModel[] GetLeftSwipeButtons();
		/// <summary>
		/// <para>Returns right swipe buttons.</para>
		/// </summary>
		[Register("getRightSwipeButtons", "()[Lcom/devexpress/dxgrid/models/SwipeButtonModel;", "GetGetRightSwipeButtonsHandler:DevExpress.Android.Grid.Utils.Providers.ISwipeProviderInvoker, DevExpress.Android.Grid")]
		DevExpress.Android.Grid.Models.SwipeButtonModel[] GetRightSwipeButtons();
	}
}
