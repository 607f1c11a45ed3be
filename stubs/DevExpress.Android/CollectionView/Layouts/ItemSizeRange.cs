// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's ComplexItemsLayout names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Layouts {
	[Register ("com/devexpress/dxlistview/layouts/ItemSizeRange", DoNotGenerateAcw = true)]
	public partial class ItemSizeRange : global::Java.Lang.Object {
		protected ItemSizeRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
