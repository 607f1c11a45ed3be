// Part of the Android host stand-in: Android.Util.
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/Size", DoNotGenerateAcw = true)]
	public sealed partial class Size : Java.Lang.Object { }

	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, Java.Interop.IJavaPeerable { }

	/// <summary>
	/// Android's Pt, In and Mm units (3 to 5) are missing here.
	/// </summary>
	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }

	[Register ("android/util/SparseArray", DoNotGenerateAcw = true)]
	public partial class SparseArray : Java.Lang.Object { }
}
