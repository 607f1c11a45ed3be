// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.DataForm {
	[Register ("com/devexpress/editors/dataForm/DataFormEditorManager", DoNotGenerateAcw = true)]
	public partial class DataFormEditorManager : global::Java.Lang.Object {
		protected DataFormEditorManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
