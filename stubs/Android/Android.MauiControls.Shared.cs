// Part of the Android host stand-in: Android members that 006 calls and that 005's (Android.MauiCollectionView.cs) and 009's
// (Android.MauiEditors.cs) files define too, written the same way: where those files stand, they hold them and this file goes.
// A view's background colour and clipping, which only Java draws, and a colour's ARGB value.
namespace Android.Views {
	public partial class View {
	}

	public abstract partial class ViewGroup {
		public bool ClipToPadding { get; private set; } = true;
		public bool ClipChildren { get; private set; } = true;

		public virtual void SetClipToPadding (bool clipToPadding) => ClipToPadding = clipToPadding;
		public virtual void SetClipChildren (bool clipChildren) => ClipChildren = clipChildren;
	}
}

