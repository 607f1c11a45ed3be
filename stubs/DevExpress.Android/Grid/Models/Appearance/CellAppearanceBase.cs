// Part of the stand-in for DevExpress's Android libraries: a cell's appearance, as 003's GridControlModel (total summary) and GridColumnModel (header) take it; no JVM, so it holds nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Appearance {
	[Register ("com/devexpress/dxgrid/models/appearance/CellAppearanceBase", DoNotGenerateAcw = true)]
	public partial class CellAppearanceBase : AppearanceBase {
		protected CellAppearanceBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
