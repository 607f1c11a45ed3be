// Part of the stand-in for DevExpress's Android libraries: what the data form asks for its editors (009's XamarinEditorsCreator); no
// JVM, so the form asks nothing of it here.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.DataForm.Editors {
	[Register ("com/devexpress/editors/dataForm/editors/EditorsCreator")]
	public partial interface IEditorsCreator : IJavaObject, IJavaPeerable { }
}
