// Part of the stand-in for DevExpress's Android libraries: a Java class that 010 and 001 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
	[Register ("com/devexpress/dxlistview/core/DXSize", DoNotGenerateAcw = true)]
	public partial class DXSize : global::Java.Lang.Object {
		protected DXSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
