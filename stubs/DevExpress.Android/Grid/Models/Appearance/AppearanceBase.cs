// Part of the stand-in for DevExpress's Android libraries: the appearance that 003's grid models, cell containers and view providers take and hand back; no JVM, so it holds nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Appearance {
	[Register ("com/devexpress/dxgrid/models/appearance/AppearanceBase", DoNotGenerateAcw = true)]
	public abstract partial class AppearanceBase : global::Java.Lang.Object {
		protected AppearanceBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
