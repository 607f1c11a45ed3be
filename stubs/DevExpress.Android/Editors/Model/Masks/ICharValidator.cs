// Part of the stand-in for DevExpress's Android libraries: the interface that ICharValidatorInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Model.Masks {
	[Register ("com/devexpress/editors/model/mask/CharValidator", "", "DevExpress.Android.Editors.Model.Masks.ICharValidatorInvoker")]
	public partial interface ICharValidator : IJavaObject, IJavaPeerable {
		bool CanBeSkipped { get; }
		bool IsValid (char @char);
	}
}
