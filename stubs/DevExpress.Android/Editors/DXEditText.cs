// Part of the stand-in for DevExpress's Android libraries: the editors' text view, whose key delegate 002's PopupManagerBase is.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DXEditText", DoNotGenerateAcw = true)]
	public partial class DXEditText : global::Android.Widget.TextView {
		protected DXEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/devexpress/editors/DXEditText$KeyDelegate")]
		public partial interface IKeyDelegate : IJavaObject, IJavaPeerable {
			bool OnKeyDown (int keyCode, global::Android.Views.KeyEvent? e, global::Kotlin.Jvm.Functions.IFunction2? callback);
			bool OnKeyPreIme (int keyCode, global::Android.Views.KeyEvent? e, global::Android.Views.KeyEvent.DispatcherState? state, global::Kotlin.Jvm.Functions.IFunction2? callback);
			bool OnKeyUp (int keyCode, global::Android.Views.KeyEvent? e, global::Kotlin.Jvm.Functions.IFunction2? callback);
		}
	}
}
