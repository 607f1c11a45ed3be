// Part of the stand-in for DevExpress's Android libraries: the base of 003's CheckBoxCellViewProvider and ImageCellViewProvider, with the members they override.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Providers {
	[Register ("com/devexpress/dxgrid/providers/NativeViewProviderBase", DoNotGenerateAcw = true)]
	public abstract partial class NativeViewProviderBase : global::Java.Lang.Object {
		protected NativeViewProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract global::Android.Views.View RequestView (global::Android.Content.Context context, int rowIndex);
		public abstract void UpdateAppearance (global::Android.Views.View view, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel columnModel, global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase customAppearance, int rowIndex);
		public abstract void UpdateContent (global::Android.Views.View view, IDataProvider dataProvider, string fieldName, int rowIndex);
	}
}
