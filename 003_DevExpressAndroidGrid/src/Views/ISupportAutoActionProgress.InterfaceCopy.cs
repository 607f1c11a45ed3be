/*
 * Binds a Java grid-view interface to .NET so managed code can pass a float progress value to its
 * Java setter.
 */
namespace DevExpress.Android.Grid.Views {
	using System;
	using global::Android.Runtime;
	using Java.Interop;
    [Register("com/devexpress/dxgrid/views/ISupportAutoActionProgress", "", "DevExpress.Android.Grid.Views.ISupportAutoActionProgressInvoker")]
	public interface ISupportAutoActionProgress : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The JNI signature (F)V means one float parameter and a void return.
		/// </summary>
		[Register("setAutoActionProgress", "(F)V", "GetSetAutoActionProgress_FHandler:DevExpress.Android.Grid.Views.ISupportAutoActionProgressInvoker, DevExpress.Android.Grid")]
		void SetAutoActionProgress(float p0);
	}
}
