// Part of the stand-in for DevExpress's Android libraries: the interface that ICollectionViewOwnerInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Popupmanagers {
	[Register ("com/devexpress/editors/popupmanagers/CollectionViewOwner", "", "DevExpress.Android.Editors.Popupmanagers.ICollectionViewOwnerInvoker")]
	public partial interface ICollectionViewOwner : IJavaObject, IJavaPeerable {
		global::Android.Views.View CollectionView { get; }
		bool HasValue { get; }
		bool IsDataSourceEmpty { get; }
		global::Java.Lang.ICharSequence? SelectedItemTextFormatted { get; }
		void ClearValue ();
		void EnsureSelectionVisible ();
	}
}
