// Part of the stand-in for DevExpress's Android libraries: the interface that IChipDrawableDelegateInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/ChipDrawableDelegate", "", "DevExpress.Android.Editors.IChipDrawableDelegateInvoker")]
	public partial interface IChipDrawableDelegate : IJavaObject, IJavaPeerable {
		void OnChipTextColorChange (int color);
	}
}
