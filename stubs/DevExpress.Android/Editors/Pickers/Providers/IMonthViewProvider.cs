// Part of the stand-in for DevExpress's Android libraries: the interface that IMonthViewProviderInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Pickers.Providers {
	[Register ("com/devexpress/editors/pickers/providers/MonthViewProvider", "", "DevExpress.Android.Editors.Pickers.Providers.IMonthViewProviderInvoker")]
	public partial interface IMonthViewProvider : IJavaObject, IJavaPeerable {
		bool Check (global::Android.Views.View? view, int year, int cellIndex);
		void Recycle (global::Android.Views.View? view);
		global::Android.Views.View? Request (int year, int cellIndex);
		void Update (global::Android.Views.View? view, int year, int cellIndex);
	}
}
