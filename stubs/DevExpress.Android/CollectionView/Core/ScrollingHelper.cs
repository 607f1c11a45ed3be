// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's DragDropManager names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
	[Register ("com/devexpress/dxlistview/core/ScrollingHelper", DoNotGenerateAcw = true)]
	public partial class ScrollingHelper : global::Java.Lang.Object {
		protected ScrollingHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
