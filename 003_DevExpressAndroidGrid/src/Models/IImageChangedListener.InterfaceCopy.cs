using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Models
{
	/// <summary>
	/// Parameterless callback; the ()V descriptor means no image data travels with the notice.
	/// </summary>
	[Register("com/devexpress/dxgrid/models/IImageChangedListener", "", "DevExpress.Android.Grid.Models.IImageChangedListenerInvoker")]
	public interface IImageChangedListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register("onImageChanged", "()V", "GetOnImageChangedHandler:DevExpress.Android.Grid.Models.IImageChangedListenerInvoker, DevExpress.Android.Grid")]
		void OnImageChanged ();
	}
}
