// Part of the stand-in for DevExpress's Android libraries: the column that 003's columns and service providers hand out by index and ask about; no JVM, so it holds nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Utils {
	[Register ("com/devexpress/dxgrid/utils/ColumnInfo", DoNotGenerateAcw = true)]
	public partial class ColumnInfo : global::Java.Lang.Object {
		protected ColumnInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
