// Part of the stand-in for DevExpress's Android libraries: the interface that IYearViewProviderInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Pickers.Providers {
	[Register ("com/devexpress/editors/pickers/providers/YearViewProvider", "", "DevExpress.Android.Editors.Pickers.Providers.IYearViewProviderInvoker")]
	public partial interface IYearViewProvider : IJavaObject, IJavaPeerable {
		bool Check (global::Android.Views.View? view, int decade, int cellIndex);
		void Recycle (global::Android.Views.View? view);
		global::Android.Views.View? Request (int decade, int cellIndex);
		void Update (global::Android.Views.View? view, int decade, int cellIndex);
	}
}
