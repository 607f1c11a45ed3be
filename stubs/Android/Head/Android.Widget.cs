// Part of the Android host stand-in, for the app's head: Android.Widget and Android.Text's span and link parts.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text.Method;
using Android.Text.Util;

namespace Android.Widget {
	public partial class TextView {
		public virtual MatchOptions AutoLinkMask { get; set; }
		public virtual bool LinksClickable { get; set; }
		public virtual IMovementMethod MovementMethod { get; set; }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView {
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public EditText (Context context) : base (context) { }
	}
}

namespace Android.Text {
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public partial class TextPaint : Android.Graphics.Paint { }
}

namespace Android.Text.Util {
	[Flags]
	public enum MatchOptions { WebUrls = 1, EmailAddresses = 2, PhoneNumbers = 4, MapAddresses = 8, All = 15 }
}

namespace Android.Text.Method {
	[Register ("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
	public partial interface IMovementMethod : IJavaObject, Java.Interop.IJavaPeerable { }

	public partial class LinkMovementMethod : IMovementMethod {
		static LinkMovementMethod instance;
		public static IMovementMethod Instance => instance ??= new LinkMovementMethod ();
	}
}

namespace Android.Text.Style {
	public partial class URLSpan {
		public URLSpan (string url) { URL = url; }
		public string URL { get; }
		/// <summary>
		/// Does nothing here; on Android it colours the text with the link colour and underlines
		/// it.
		/// </summary>
		public virtual void UpdateDrawState (TextPaint ds) { }
	}
}

namespace Android.Graphics {
	// A colour as Android packs it: alpha, red, green and blue in one int.
	public partial struct Color {
		readonly int argb;
		public Color (int argb) { this.argb = argb; }
		public static Color Transparent => new Color (0);
		public static Color GreenYellow => new Color (unchecked ((int) 0xFFADFF2F));
		public static Color YellowGreen => new Color (unchecked ((int) 0xFF9ACD32));
		public int ToArgb () => argb;
	}

	public partial class Paint {
		public virtual Color Color { get; set; }
		public virtual bool UnderlineText { get; set; }
	}
}
