// Part of the stand-in for DevExpress's Android libraries: DateEdit's picker listener, whose implementor raises DateEdit's Dismiss and Show events.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DateEditPickerListener")]
	public partial interface IDateEditPickerListener : IJavaObject, IJavaPeerable {
		void Dismiss ();
		void Show ();
	}
}
