// Part of the stand-in for DevExpress's Android libraries: the date picker's header view that 002 names, with its title and subtitle
// text views (which 009's HeaderViewProvider styles); no JVM, so it shows nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Pickers {
	[Register ("com/devexpress/editors/pickers/CalendarHeaderView", DoNotGenerateAcw = true)]
	public partial class CalendarHeaderView : global::Android.Views.View {
		protected CalendarHeaderView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual global::Android.Widget.TextView TitleTextView { get; } = new global::Android.Widget.TextView (null);
		public virtual global::Android.Widget.TextView SubtitleTextView { get; } = new global::Android.Widget.TextView (null);
	}
}
