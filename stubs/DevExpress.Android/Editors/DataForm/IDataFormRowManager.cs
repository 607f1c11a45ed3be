// Part of the stand-in for DevExpress's Android libraries: a Java interface that 002 names; no caller uses its members.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm {
	[Register ("com/devexpress/editors/dataForm/DataFormRowManager")]
	public partial interface IDataFormRowManager : IJavaObject, IJavaPeerable {
	}
}
