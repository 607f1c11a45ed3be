// Part of the stand-in for DevExpress's Android libraries: the delegate that PopupManagerBase is given; its members are those that ICollectionViewPopupManagerDelegateInvoker (in 002) implements for a popup manager.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Popupmanagers {
	[Register ("com/devexpress/editors/popupmanagers/PopupManagerBaseDelegate")]
	public partial interface IPopupManagerBaseDelegate : IJavaObject, IJavaPeerable {
		bool IsVisible { get; }
		global::Android.Views.View? Target { get; }
		void OnDismissPopup (PopupManagerBase? manager);
		void OnShowPopup (PopupManagerBase? manager);
	}
}
