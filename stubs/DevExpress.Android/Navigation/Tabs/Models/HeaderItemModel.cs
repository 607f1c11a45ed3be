// Part of the stand-in for DevExpress's Android libraries: a tab header's model, which 004's TabControl, TabsView and tab adapter hand around, with the listener that IReadonlyHeaderItemModel takes; no JVM, so it holds nothing here.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	[Register ("com/devexpress/navigation/tabs/models/HeaderItemModel", DoNotGenerateAcw = true)]
	public partial class HeaderItemModel : global::Java.Lang.Object {
		protected HeaderItemModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/devexpress/navigation/tabs/models/HeaderItemModel$OnHeaderChangeListener", DoNotGenerateAcw = true)]
		public partial interface IOnHeaderChangeListener : IJavaObject, IJavaPeerable {
			void OnTextChanged (global::Java.Lang.ICharSequence p0, global::Java.Lang.ICharSequence p1);
		}
	}
}
