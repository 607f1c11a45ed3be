// Part of the stand-in for DevExpress's Android libraries: the separator style that 003's GridContainerViewInfo takes and hands back; no JVM, so it holds nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Utils {
	[Register ("com/devexpress/dxgrid/utils/FixedColumnSeparatorStyle", DoNotGenerateAcw = true)]
	public partial class FixedColumnSeparatorStyle : global::Java.Lang.Object {
		protected FixedColumnSeparatorStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
