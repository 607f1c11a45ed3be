// Part of the stand-in for DevExpress's Android libraries: a Java class that 010's ListViewListener names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView {
	[Register ("com/devexpress/dxlistview/ListViewScrolledEventArgs", DoNotGenerateAcw = true)]
	public partial class ListViewScrolledEventArgs : global::Java.Lang.Object {
		protected ListViewScrolledEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
