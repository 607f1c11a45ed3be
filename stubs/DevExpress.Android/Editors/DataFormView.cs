// Part of the stand-in for DevExpress's Android libraries: the data form view that 002 names (a ViewGroup) and 009's DataFormWrapper
// shows; no JVM: it keeps its data provider, editors creator and listener, and shows nothing.
using System;
using Android.Runtime;

namespace DevExpress.Android.Editors {
	[Register ("com/devexpress/editors/DataFormView", DoNotGenerateAcw = true)]
	public partial class DataFormView : global::Android.Views.ViewGroup {
		protected DataFormView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public DataFormView (global::Android.Content.Context context) : base (context) { }

		public virtual DataForm.Protocols.DXDataFormDataProvider DataProvider { get; private set; }
		public virtual DataForm.Editors.IEditorsCreator EditorsCreator { get; private set; }
		public virtual IOnDataFromChangedListener ChangedListener { get; set; }

		public virtual void Initialize (DataForm.Protocols.DXDataFormDataProvider dataProvider, DataForm.Editors.IEditorsCreator editorsCreator) =>
			(DataProvider, EditorsCreator) = (dataProvider, editorsCreator);

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}
}
