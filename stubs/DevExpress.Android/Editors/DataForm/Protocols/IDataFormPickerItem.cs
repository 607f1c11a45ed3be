// Part of the stand-in for DevExpress's Android libraries: the interface that IDataFormPickerItemInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DataFormPickerItem", "", "DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemInvoker")]
	public partial interface IDataFormPickerItem : IJavaObject, IJavaPeerable {
		void SetPickerDataProvider (IDataFormPickerItemDataProvider pickerItemProvider);
	}
}
