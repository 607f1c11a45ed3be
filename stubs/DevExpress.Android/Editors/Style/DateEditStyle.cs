// Part of the stand-in for DevExpress's Android libraries: the style that DateEdit.Style answers, a TextEditStyle.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Style {
	[Register ("com/devexpress/editors/style/DateEditStyle", DoNotGenerateAcw = true)]
	public partial class DateEditStyle : TextEditStyle {
		protected DateEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
