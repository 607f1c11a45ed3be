// Part of the stand-in for DevExpress's Android libraries: a Java class that 010 and 001 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Layouts {
	[Register ("com/devexpress/dxlistview/layouts/ItemContainerLayout", DoNotGenerateAcw = true)]
	public partial class ItemContainerLayout : global::Java.Lang.Object {
		protected ItemContainerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
