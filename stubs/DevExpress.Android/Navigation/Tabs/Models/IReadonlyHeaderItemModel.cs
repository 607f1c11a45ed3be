// Part of the stand-in for DevExpress's Android libraries: the interface that IReadonlyHeaderItemModelInvoker (in 004) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	[Register ("com/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel", "", "DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker")]
	public partial interface IReadonlyHeaderItemModel : IJavaObject, IJavaPeerable {
		global::DevExpress.Android.Navigation.Common.HeaderElements ActualHeaderVisibleElements { get; }
		TabSize ActualHeight { get; }
		global::DevExpress.Android.Navigation.Common.Position ActualIconPosition { get; }
		TabSize ActualWidth { get; }
		global::Android.Graphics.Drawables.Drawable Icon { get; }
		global::Java.Lang.ICharSequence TextFormatted { get; }
		global::Android.Views.View View { get; }
		void AddListener (HeaderItemModel.IOnHeaderChangeListener p0);
		void ClearListeners ();
		void RemoveListener (HeaderItemModel.IOnHeaderChangeListener p0);
	}
}
