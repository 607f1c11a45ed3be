// Part of the stand-in for DevExpress's Android libraries: a Java class that 002 names, an offset in pixels (006's popup makes one).
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors.Dropdown.Utils {
	[Register ("com/devexpress/editors/dropdown/utils/Offset", DoNotGenerateAcw = true)]
	public partial class Offset : global::Java.Lang.Object {
		protected Offset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Offset (int x, int y) { (X, Y) = (x, y); }
		public int X { get; }
		public int Y { get; }
	}
}
