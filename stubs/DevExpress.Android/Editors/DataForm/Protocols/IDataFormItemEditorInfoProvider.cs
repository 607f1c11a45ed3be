// Part of the stand-in for DevExpress's Android libraries: the interface that IDataFormItemEditorInfoProviderInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DataFormItemEditorInfoProvider", "", "DevExpress.Android.Editors.DataForm.Protocols.IDataFormItemEditorInfoProviderInvoker")]
	public partial interface IDataFormItemEditorInfoProvider : IJavaObject, IJavaPeerable {
		DataFormEditorInfo EditorInfo { get; }
	}
}
