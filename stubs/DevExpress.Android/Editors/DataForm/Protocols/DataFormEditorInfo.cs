// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", DoNotGenerateAcw = true)]
	public partial class DataFormEditorInfo : global::Java.Lang.Object {
		protected DataFormEditorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
