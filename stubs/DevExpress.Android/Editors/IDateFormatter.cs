// Part of the stand-in for DevExpress's Android libraries: a Java interface that 002 names; no caller uses its members.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DateFormatter")]
	public partial interface IDateFormatter : IJavaObject, IJavaPeerable {
	}
}
