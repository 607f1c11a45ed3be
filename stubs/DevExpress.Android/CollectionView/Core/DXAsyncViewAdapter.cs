// Part of the stand-in for DevExpress's Android libraries: a Java class that 001's DragDropManager and ComplexItemsLayout names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
	[Register ("com/devexpress/dxlistview/core/DXAsyncViewAdapter", DoNotGenerateAcw = true)]
	public partial class DXAsyncViewAdapter : global::Java.Lang.Object {
		protected DXAsyncViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
