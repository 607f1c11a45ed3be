// Part of the stand-in for DevExpress's Android libraries: the cell appearance that 003's GridColumnModel hands back; no JVM, so it holds nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Appearance {
	[Register ("com/devexpress/dxgrid/models/appearance/CellAppearance", DoNotGenerateAcw = true)]
	public partial class CellAppearance : CellAppearanceBase {
		protected CellAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
