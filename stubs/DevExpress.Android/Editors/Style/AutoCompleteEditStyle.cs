// Part of the stand-in for DevExpress's Android libraries: the style that AutoCompleteEdit.Style answers, a TextEditStyle.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Style {
	[Register ("com/devexpress/editors/style/AutoCompleteEditStyle", DoNotGenerateAcw = true)]
	public partial class AutoCompleteEditStyle : TextEditStyle {
		protected AutoCompleteEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
