// Part of the stand-in for DevExpress's Android libraries: the drawer's size calculator, which 004's DXDrawer and transition strategies take; no JVM, so it computes nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	[Register ("com/devexpress/navigation/navigationdrawer/DrawerSizeCalculator", DoNotGenerateAcw = true)]
	public partial class DrawerSizeCalculator : global::Java.Lang.Object {
		protected DrawerSizeCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
