using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils
{
	/// <summary>
	/// <para>An interface to listen only for.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/OnGridScrollChangeListener", "", "DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker")]
	public interface IOnGridScrollChangeListener : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns swipe offset.</para>
		/// </summary>
		int SwipeOffset
		{
			// A plain Java int read through the native getter; the value is not stored on the
			// managed side by this declaration.
			[Register("getSwipeOffset", "()I", "GetGetSwipeOffsetHandler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns is motion inside swiped container.</para>
		/// </summary>
		[Register("isMotionInsideSwipedContainer", "(Landroid/view/MotionEvent;)Z", "GetIsMotionInsideSwipedContainer_Landroid_view_MotionEvent_Handler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
		bool IsMotionInsideSwipedContainer(global::Android.Views.MotionEvent e);
		/// <summary>
		/// <para>Calls when user raises their finger up.</para>
		/// </summary>
		[Register("onActionUp", "()V", "GetOnActionUpHandler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
		void OnActionUp();
		/// <summary>
		/// <para>Calls when the user tries to scroll grid but it reached max value.</para>
		/// </summary>
		/// <param name="distanceX">
		/// <para>How far user wants to scroll.</para>
		/// </param>
		[Register("onHorizontalOverScroll", "(F)V", "GetOnHorizontalOverScroll_FHandler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
		void OnHorizontalOverScroll(float distanceX);
		/// <summary>
		/// <para>Calls if horizontal scroll requested.</para>
		/// </summary>
		/// <param name="scrollX">
		/// <para>New scroll position.</para>
		/// </param>
		[Register("onHorizontalScrollChange", "(I)V", "GetOnHorizontalScrollChange_IHandler:DevExpress.Android.Grid.Utils.IOnGridScrollChangeListenerInvoker, DevExpress.Android.Grid")]
		void OnHorizontalScrollChange(int scrollX);
	}
}
