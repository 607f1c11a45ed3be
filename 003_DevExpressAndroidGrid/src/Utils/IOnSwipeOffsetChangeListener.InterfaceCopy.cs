using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils
{
	/// <summary>
	/// <para>An interface to listen only for.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/OnSwipeOffsetChangeListener", "", "DevExpress.Android.Grid.Utils.IOnSwipeOffsetChangeListenerInvoker")]
	public interface IOnSwipeOffsetChangeListener : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Calls if swipe offset changed.</para>
		/// </summary>
		[Register("rowSwipeOffsetChanged", "()V", "GetRowSwipeOffsetChangedHandler:DevExpress.Android.Grid.Utils.IOnSwipeOffsetChangeListenerInvoker, DevExpress.Android.Grid")]
		void RowSwipeOffsetChanged();
	}
}
