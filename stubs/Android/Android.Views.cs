// Part of the Android host stand-in: Android.Views. No JVM: views hold no native peer, and calls that only forward to Java answer defaults.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public View (Context context) { this.context = context; }
		/// <summary>
		/// attrs and the style arguments are dropped here, while Android reads the view's XML
		/// attributes and styles from them.
		/// </summary>
		public View (Context context, IAttributeSet attrs) { this.context = context; }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) { this.context = context; }
		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) { this.context = context; }

		[Register ("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
		public partial interface IOnTouchListener : IJavaObject, Java.Interop.IJavaPeerable {
			bool OnTouch (View v, MotionEvent e);
		}

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public partial interface IOnClickListener : IJavaObject, Java.Interop.IJavaPeerable { }

		[Register ("android/view/View$OnLayoutChangeListener", "", "Android.Views.View/IOnLayoutChangeListenerInvoker")]
		public partial interface IOnLayoutChangeListener : IJavaObject, Java.Interop.IJavaPeerable {
			void OnLayoutChange (View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected abstract override void OnLayout (bool changed, int l, int t, int r, int b);

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public partial class LayoutParams : Java.Lang.Object { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object { }

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public partial class KeyEvent : Java.Lang.Object {
		[Register ("android/view/KeyEvent$DispatcherState", DoNotGenerateAcw = true)]
		public partial class DispatcherState : Java.Lang.Object { }
	}

	[Flags]
	public enum GravityFlags { Left = 3, Right = 5, CenterVertical = 16 }
}

namespace Android.Views.InputMethods {
	public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }
}

namespace Android.Views.Autofill {
	[Register ("android/view/autofill/AutofillValue", DoNotGenerateAcw = true)]
	public sealed partial class AutofillValue : Java.Lang.Object { }
}
