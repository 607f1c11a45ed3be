// Part of the Android host stand-in: the Android members that DevExpress.Maui.Editors' Android parts (009) call. No JVM: views keep
// only the plain state that a caller reads back; what only Java would work out answers its default.
using System;
using Android.Runtime;

namespace Android.Graphics {
	public partial struct Color {
		public static implicit operator int (Color color) => color.argb;
	}
}

namespace Android.Content.Res {
	// A colour per view state: the first state set that a view's state matches gives its colour.
	public partial class ColorStateList {
		public ColorStateList (int [][] states, int [] colors) => (States, Colors) = (states, colors);
		public int [][] States { get; }
		public int [] Colors { get; }
	}
}

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity {
		/// <summary>
		/// Always null here, whereas a FragmentActivity in Android answers its own fragment
		/// manager.
		/// </summary>
		public virtual FragmentManager SupportFragmentManager => null;
	}
}

namespace Android.Widget {
	public partial class ImageView {
		public virtual Graphics.Drawables.Drawable Drawable { get; set; }
	}

	public partial class TextView {
		public virtual string Text { get; set; }
		public virtual Graphics.Typeface Typeface { get; set; }
		public virtual float TextSize { get; set; }
		public Graphics.Color TextColor { get; private set; }
		public virtual void SetTextColor (Graphics.Color color) => TextColor = color;
	}
}

namespace Android.Views {
	public partial class View {
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public virtual void SetPadding (int left, int top, int right, int bottom) =>
			(PaddingLeft, PaddingTop, PaddingRight, PaddingBottom) = (left, top, right, bottom);

		public virtual TextAlignment TextAlignment { get; set; }

		bool hasFocus;
		public virtual bool Enabled { get; set; } = true;
		public virtual ViewStates Visibility { get; set; }
		public virtual string ContentDescription { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public int MinimumWidth { get; private set; }
		public int MinimumHeight { get; private set; }
		public virtual void SetMinimumWidth (int minWidth) => MinimumWidth = minWidth;
		public virtual void SetMinimumHeight (int minHeight) => MinimumHeight = minHeight;
		public virtual ImportantForAutofill ImportantForAutofill { get; set; }
		public string [] AutofillHints { get; private set; }
		public virtual void SetAutofillHints (params string [] autofillHints) => AutofillHints = autofillHints;
		public event EventHandler<FocusChangeEventArgs> FocusChange;

		// No window gives focus here: a view takes it when asked (and tells its listeners) if it is enabled.
		public bool RequestFocus ()
		{
			// Only Enabled is checked here; Android also refuses a view that is not focusable or
			// not visible.
			if (!Enabled)
				return false;
			// Nothing here clears hasFocus or takes focus from another view, so FocusChange fires
			// at most once per view and never with false, while Android tells the view that loses
			// focus.
			if (!hasFocus) {
				hasFocus = true;
				FocusChange?.Invoke (this, new FocusChangeEventArgs (true));
			}
			return true;
		}

		public class FocusChangeEventArgs : EventArgs {
			public FocusChangeEventArgs (bool hasFocus) => HasFocus = hasFocus;
			public bool HasFocus { get; }
		}
	}

	[Flags]
	public enum ImportantForAutofill { Auto = 0, Yes = 1, No = 2 }

	public enum TextAlignment { Inherit, Gravity, TextStart, TextEnd, Center, ViewStart, ViewEnd }

	public abstract partial class ViewGroup {
		public partial class LayoutParams {
			public LayoutParams () { }
			public LayoutParams (int width, int height) => (Width, Height) = (width, height);
			public int Width { get; set; }
			public int Height { get; set; }
		}

		public bool ClipToPadding { get; private set; } = true;
		public bool ClipChildren { get; private set; } = true;

		public virtual void SetClipToPadding (bool clipToPadding) => ClipToPadding = clipToPadding;
		public virtual void SetClipChildren (bool clipChildren) => ClipChildren = clipChildren;
	}

	[Register ("android/view/Menu", DoNotGenerateAcw = true)]
	public partial interface IMenu : IJavaObject { }

	public static partial class Menu { }

	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public partial interface IMenuItem : IJavaObject { }
}
