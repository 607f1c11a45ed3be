// Part of the stand-in for DevExpress's Android libraries: the text editors' base, an EditBase, whose text-changed listener 002 binds.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/TextEditBase", DoNotGenerateAcw = true)]
	public abstract partial class TextEditBase : EditBase {
		protected TextEditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
