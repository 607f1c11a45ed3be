// Part of the stand-in for DevExpress's Android libraries: the interface that IDataFormItemDataProviderInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DataFormItemDataProvider", "", "DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemDataProviderInvoker")]
	public partial interface IDataFormItemDataProvider : IJavaObject, IJavaPeerable {
		DataFormEditorInfo EditorInfo { get; }
		System.Collections.Generic.IList<global::Java.Lang.Object> PickerDataSource { get; }
		bool SourceUpdated ();
	}
}
