// Part of the stand-in for DevExpress's Android libraries: a Java class that 010 and 001 names; no JVM, so it holds nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.CollectionView.Core {
	[Register ("com/devexpress/dxlistview/core/MotionDirection", DoNotGenerateAcw = true)]
	public partial class MotionDirection : global::Java.Lang.Object {
		protected MotionDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
