// Part of the stand-in for DevExpress's Android libraries: the interface that IDataFormPickerItemDataProviderInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DataFormPickerItemDataProvider", "", "DevExpress.Android.Editors.DataForm.Protocols.IDataFormPickerItemDataProviderInvoker")]
	public partial interface IDataFormPickerItemDataProvider : IJavaObject, IJavaPeerable {
		System.Collections.Generic.IList<global::Java.Lang.Object> PickerDataSource { get; }
		bool SourceUpdated ();
	}
}
