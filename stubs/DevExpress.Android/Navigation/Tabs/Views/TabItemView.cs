// Part of the stand-in for DevExpress's Android libraries: the view of one tab header, which 004's TabsView lists and its listeners receive; no JVM, so it shows nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Navigation.Tabs.Views {
	[Register ("com/devexpress/navigation/tabs/views/TabItemView", DoNotGenerateAcw = true)]
	public partial class TabItemView : global::Android.Views.View {
		protected TabItemView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
