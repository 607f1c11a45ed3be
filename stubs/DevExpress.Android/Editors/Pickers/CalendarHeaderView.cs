// Part of the stand-in for DevExpress's Android libraries: the date picker's header view that 002 names; no JVM, so it shows nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Pickers {
	[Register ("com/devexpress/editors/pickers/CalendarHeaderView", DoNotGenerateAcw = true)]
	public partial class CalendarHeaderView : global::Android.Views.View {
		protected CalendarHeaderView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
