// Part of the stand-in for DevExpress's Android libraries: the interface that IVerticalAlignmentCalculatorInvoker (in 002) wraps, with the members it implements.
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Editors.Dropdown.Placement {
	[Register ("com/devexpress/editors/dropdown/placement/VerticalAlignmentCalculator", "", "DevExpress.Android.Editors.Dropdown.Placement.IVerticalAlignmentCalculatorInvoker")]
	public partial interface IVerticalAlignmentCalculator : IJavaObject, IJavaPeerable {
		DXDropdownVerticalAlignment ActualAlignment { get; }
		DevExpress.Android.Editors.Dropdown.DXPlacement ActualPlacement { get; }
		bool IsContentSizeDependent { get; }
		DevExpress.Android.Editors.Dropdown.Utils.Rectangle CalcContentFrame (DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, AlignmentCalculationInfo info);
		DevExpress.Android.Editors.Dropdown.Utils.Rectangle RecalcContentFrame (DevExpress.Android.Editors.Dropdown.Utils.Rectangle currentContentFrame, AlignmentCalculationInfo info);
	}
}
