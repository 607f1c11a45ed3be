// Part of the stand-in for DevExpress's Android libraries: the combo box editor, whose Formatter AutoCompleteEdit (in 002) takes.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/ComboBoxEdit", DoNotGenerateAcw = true)]
	public abstract partial class ComboBoxEdit : ItemsEditBase {
		protected ComboBoxEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/devexpress/editors/ComboBoxEdit$Formatter")]
		public partial interface IFormatter : IJavaObject, IJavaPeerable { }
	}
}
