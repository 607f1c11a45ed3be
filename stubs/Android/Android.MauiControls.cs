// Part of the Android host stand-in: the Android members that DevExpress.Maui.Controls' Android parts (006) call. No JVM: views keep the
// plain state that a caller reads back (visibility, alpha); what only Java dispatches (click and touch listeners) does nothing.
using Android.Graphics;

namespace Android.Views {
	public partial class View {
		public virtual float Alpha { get; set; } = 1;

		public virtual void SetOnClickListener (IOnClickListener l) { }
		public virtual void SetOnTouchListener (IOnTouchListener l) { }

		public partial interface IOnClickListener {
			void OnClick (View v);
		}
	}

	public sealed partial class MotionEvent {
		public MotionEventActions ActionMasked => Action;
	}
}

namespace Android.Graphics {
	public partial struct Color {
	}
}
