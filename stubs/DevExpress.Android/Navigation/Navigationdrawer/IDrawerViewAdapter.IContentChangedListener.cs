// Part of the stand-in for DevExpress's Android libraries: the content-changed listener that 004's IDrawerViewAdapter adds and removes (a nested interface, so this file adds it to that partial interface).
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Navigationdrawer {
	partial interface IDrawerViewAdapter {
		[Register ("com/devexpress/navigation/navigationdrawer/IDrawerViewAdapter$ContentChangedListener", DoNotGenerateAcw = true)]
		public partial interface IContentChangedListener : IJavaObject, IJavaPeerable { }
	}
}
