// Part of the stand-in for DevExpress's Android libraries: the interface that ICollectionViewPopupManagerDelegateInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Popupmanagers {
	[Register ("com/devexpress/editors/popupmanagers/CollectionViewPopupManagerDelegate", "", "DevExpress.Android.Editors.Popupmanagers.ICollectionViewPopupManagerDelegateInvoker")]
	public partial interface ICollectionViewPopupManagerDelegate : IPopupManagerBaseDelegate {
		global::Java.Lang.ICharSequence FilterStringFormatted { get; }
		bool IsDataSourceEmpty { get; }
		bool IsFilterEnabled { get; }
		void OnDropdownRecalculated ();
		void OnFilterChanged ();
		global::Android.Views.View? OnQueryListView ();
	}
}
