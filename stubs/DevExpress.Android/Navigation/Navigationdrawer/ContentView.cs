// Part of the stand-in for DevExpress's Android libraries: the drawer's main content view, which 004's IDrawerViewAdapter applies; no JVM, so it shows nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	[Register ("com/devexpress/navigation/navigationdrawer/ContentView", DoNotGenerateAcw = true)]
	public partial class ContentView : global::Android.Views.View {
		protected ContentView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
