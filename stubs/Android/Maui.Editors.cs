// Part of the Android host stand-in: the Android-only parts of MAUI that DevExpress.Maui.Editors' Android parts (009) call and plain
// net10.0 MAUI lacks: a handler with an Android view, a keyboard as Android input types, a return key as an IME action, a colour as Android's.
using Android.Text;
using Android.Views.InputMethods;

namespace Microsoft.Maui {
	public interface IPlatformViewHandler : IViewHandler {
		new global::Android.Views.View PlatformView { get; }
	}
}

namespace Microsoft.Maui.Platform {
	public static partial class KeyboardExtensions {
		public static InputTypes ToInputType (this Keyboard self)
		{
			if (self == Keyboard.Numeric)
				return InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
			if (self == Keyboard.Telephone)
				return InputTypes.ClassPhone;
			if (self == Keyboard.Email)
				return InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
			if (self == Keyboard.Url)
				return InputTypes.ClassText | InputTypes.TextVariationUri;
			return InputTypes.ClassText;
		}
	}

	public static partial class ReturnTypeExtensions {
		public static ImeAction ToPlatform (this ReturnType returnType) => returnType switch {
			ReturnType.Go => ImeAction.Go,
			ReturnType.Next => ImeAction.Next,
			ReturnType.Send => ImeAction.Send,
			ReturnType.Search => ImeAction.Search,
			ReturnType.Done => ImeAction.Done,
			_ => ImeAction.Done
		};
	}
}
