// Part of the Android host stand-in: Android.Widget. No JVM: widgets hold no native peer.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View {
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public TextView (Context context) : base (context) { }
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public partial class ImageView : View {
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	[Register ("android/widget/Checkable", "", "Android.Widget.ICheckableInvoker")]
	public partial interface ICheckable : IJavaObject, Java.Interop.IJavaPeerable {
		bool Checked { get; set; }
		void Toggle ();
	}

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : ViewGroup {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		/// <summary>
		/// Children are never positioned here, while Android's FrameLayout places each child inside
		/// its padding by the child's gravity.
		/// </summary>
		protected override void OnLayout (bool changed, int left, int top, int right, int bottom) { }
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public partial class ScrollView : FrameLayout {
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public ScrollView (Context context) : base (context) { }
		public ScrollView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ScrollView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}

	[Register ("android/widget/TimePicker", DoNotGenerateAcw = true)]
	public partial class TimePicker : FrameLayout {
		public TimePicker (Context context) : base (context) { }
	}
}
