// Part of the stand-in for DevExpress's Android libraries: a swipe button's appearance, as 003's SwipeButtonModel takes it; no JVM, so it holds nothing here.
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Appearance {
	[Register ("com/devexpress/dxgrid/models/appearance/SwipeAppearance", DoNotGenerateAcw = true)]
	public partial class SwipeAppearance : AppearanceBase {
		protected SwipeAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
