// Part of the stand-in for DevExpress's Android libraries: a Java interface that 002 names; no caller uses its members.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Pickers.Providers {
	[Register ("com/devexpress/editors/pickers/providers/DayOfMonthViewProvider")]
	public partial interface IDayOfMonthViewProvider : IJavaObject, IJavaPeerable {
	}
}
