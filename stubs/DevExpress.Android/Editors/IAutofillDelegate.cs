// Part of the stand-in for DevExpress's Android libraries: the interface that IAutofillDelegateInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/AutofillDelegate", "", "DevExpress.Android.Editors.IAutofillDelegateInvoker")]
	public partial interface IAutofillDelegate : IJavaObject, IJavaPeerable {
		void Autofill (global::Android.Views.Autofill.AutofillValue? value);
		global::Java.Lang.ICharSequence[] ProvideAutofillOptionsFormatted ();
		int ProvideAutofillType ();
		global::Android.Views.Autofill.AutofillValue? ProvideAutofillValue ();
	}
}
