// Part of the Android host stand-in: AndroidX (AppCompat, RecyclerView, Fragment, CustomView). No JVM: these peers have no native object.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.AppCompat.Widget {
	[Register ("androidx/appcompat/widget/AppCompatImageButton", DoNotGenerateAcw = true)]
	public partial class AppCompatImageButton : Android.Widget.ImageView {
		protected AppCompatImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public AppCompatImageButton (Context context) : base (context) { }
		public AppCompatImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public AppCompatImageButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
	}
}

namespace AndroidX.RecyclerView.Widget {
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : ViewGroup {
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// Nothing is laid out here, while Android's RecyclerView hands its layout to its
		/// LayoutManager.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutParams", DoNotGenerateAcw = true)]
		public new partial class LayoutParams : ViewGroup.LayoutParams { }

		[Register ("androidx/recyclerview/widget/RecyclerView$Recycler", DoNotGenerateAcw = true)]
		public sealed partial class Recycler : Java.Lang.Object { }

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewCacheExtension", DoNotGenerateAcw = true)]
		public abstract partial class ViewCacheExtension : Java.Lang.Object {
			protected ViewCacheExtension () { }
			protected ViewCacheExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public abstract View GetViewForPositionAndType (Recycler recycler, int position, int type);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object {
			protected LayoutManager () { }
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
			public abstract LayoutParams GenerateDefaultLayoutParams ();
		}
	}
}

namespace AndroidX.Fragment.App {
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object {
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment {
		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public abstract partial class FragmentManager : Java.Lang.Object { }
}

namespace AndroidX.CustomView.Widget {
	[Register ("androidx/customview/widget/ViewDragHelper", DoNotGenerateAcw = true)]
	public partial class ViewDragHelper : Java.Lang.Object { }
}
