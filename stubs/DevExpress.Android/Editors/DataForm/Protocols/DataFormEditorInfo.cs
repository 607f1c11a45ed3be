// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names: which editor of which group
// the data form shows (009's data form provider makes them).
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", DoNotGenerateAcw = true)]
	public partial class DataFormEditorInfo : global::Java.Lang.Object {
		protected DataFormEditorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public DataFormEditorInfo (int groupId, int editorId) => (GroupId, EditorId) = (groupId, editorId);

		public int GroupId { get; }
		public int EditorId { get; }
	}
}
