// Part of the Android host stand-in: Android.Text.
using System;
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/Editable", "", "Android.Text.IEditableInvoker")]
	public partial interface IEditable : Java.Lang.ICharSequence { }

	[Register ("android/text/TextUtils", DoNotGenerateAcw = true)]
	public partial class TextUtils : Java.Lang.Object {
		[Register ("android/text/TextUtils$TruncateAt", DoNotGenerateAcw = true)]
		public sealed partial class TruncateAt : Java.Lang.Enum {
			internal TruncateAt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Flags]
	public enum InputTypes { ClassText = 1, ClassNumber = 2, ClassPhone = 3, MaskClass = 15, TextVariationUri = 16, TextVariationEmailAddress = 32, NumberFlagSigned = 4096, NumberFlagDecimal = 8192, TextFlagMultiLine = 131072 }
}

namespace Android.Text.Method {
	[Register ("android/text/method/LinkMovementMethod", DoNotGenerateAcw = true)]
	public partial class LinkMovementMethod : Java.Lang.Object { }
}

namespace Android.Text.Style {
	[Register ("android/text/style/URLSpan", DoNotGenerateAcw = true)]
	public partial class URLSpan : Java.Lang.Object { }
}
