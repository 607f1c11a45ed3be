/*
 * Maps the cross-platform up/down icon alignment onto the native icon position: Start puts both
 * icons at the start, End puts both at the end, and Both puts down at the start and up at the end.
 * Any other value throws.
 */
using System;
using DevExpress.Android.Editors;

namespace DevExpress.Maui.Editors.Android.Internal {
	static class ToAndroidExtensions {
		public static DXNumericEditIconPositon ToAndroid(this UpDownIconAlignment alignment) {
			switch(alignment) {
				case UpDownIconAlignment.Start:
					return DXNumericEditIconPositon.DownStartUpStart;
				case UpDownIconAlignment.End:
					return DXNumericEditIconPositon.DownEndUpEnd;
				case UpDownIconAlignment.Both:
					return DXNumericEditIconPositon.DownStartUpEnd;
				default:
					throw new NotImplementedException($"Unexpected UpDownIconAlignment: {alignment}");
			}
		}
	}
}
