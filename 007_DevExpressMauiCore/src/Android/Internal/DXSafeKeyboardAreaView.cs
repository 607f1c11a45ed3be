/*
 * Hosts content that must stay clear of the on-screen keyboard. A KeyboardController watches the
 * keyboard from the root view, and each change it reports is passed on to one weakly held
 * IKeyboardHeightChangedListener. The controller is attached while the view is visible and
 * detached otherwise, and disposal unhooks and releases it. Callers can also read the keyboard
 * state, get the height left below the view's top, and force a re-layout up to the root.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using DevExpress.Maui.Core.Internal;
using static Android.Views.View;

namespace DevExpress.Maui.Core.Android.Internal {
	public class DXSafeKeyboardAreaView : PView {
		public DXSafeKeyboardAreaView(Context context) : base(context) {
			KeyboardController = new KeyboardController(RootView);
			KeyboardController.KeyboardChanged += OnKeyboardHeightChanged;
		}
		public int KeyboardHeight { get { return KeyboardController.KeyboardHeight; } }
		public bool IsKeyboardVisible { get { return KeyboardController.IsKeyboardVisible; } }
		public bool IsLegacyAPI { get { return KeyboardController.IsLegacyAPI; } }
		private KeyboardController KeyboardController { get; set; }
		/// <summary>
		/// Requests layout on this view and then on each ancestor until the parent chain ends, so
		/// the whole path up to the root is measured again.
		/// </summary>
		internal void ForceInvalidateMeasureToRoot() {
			RequestLayout();
			IViewParent parent = Parent;
			while(parent != null) {
				parent.RequestLayout();
				parent = parent.Parent;
			}
		}
		/// <summary>
		/// Gives the height in pixels from this view's top to the bottom of the root, less the
		/// bottom system bar inset. Example: a 2000 px root, a view 300 px below the root's top and
		/// 100 px of bottom bars give 2000 - 100 - 300 = 1600. Returns 0 until the root has a
		/// positive height.
		/// </summary>
		internal int GetAvailableDisplayHeight() {
			if(RootView == null || RootView.Height <= 0)
				return 0;
			var position = new int[2];
			RootView.GetLocationOnScreen(position);
			var viewPosition = new int[2];
			GetLocationOnScreen(viewPosition);
			int mainViewTop = viewPosition[1] - position[1];
			var windowInsets = AndroidX.Core.View.ViewCompat.GetRootWindowInsets(RootView)?.GetInsets(AndroidX.Core.View.WindowInsetsCompat.Type.SystemBars());
			return RootView.Height - (windowInsets?.Bottom ?? 0) - mainViewTop;
		}
		protected override void DispatchVisibilityChanged(View changedView, [GeneratedEnum] ViewStates visibility) {
			base.DispatchVisibilityChanged(changedView, visibility);
			if(visibility == ViewStates.Visible)
				KeyboardController.Attach();
			else
				KeyboardController.Detach();
		}
		protected override void Dispose(bool disposing) {
			if(disposing) {
				KeyboardController.KeyboardChanged -= OnKeyboardHeightChanged;
				KeyboardController.Dispose();
				KeyboardController = null;
			}
			base.Dispose(disposing);
		}
		private void OnKeyboardHeightChanged(object sender, EventArgs e) {
			KeyboardHeightChangedListener?.OnKeyboardHeightChanged();
		}
		/// <summary>
		/// Held weakly so this view does not keep the listener alive. Once the listener is
		/// collected, the getter yields null and notifications stop.
		/// </summary>
		WeakReference keyboardHeightChangedListenerRef;
		IKeyboardHeightChangedListener KeyboardHeightChangedListener {
			get { return keyboardHeightChangedListenerRef?.Target as IKeyboardHeightChangedListener; }
		}
		/// <summary>
		/// Null clears the listener, and each call replaces the previous one, so at most one
		/// listener is notified.
		/// </summary>
		internal void SetKeyboardHeightChangedListener(IKeyboardHeightChangedListener keyboardHeightChangedListener) {
			if(keyboardHeightChangedListener == null) {
				keyboardHeightChangedListenerRef = null;
				return;
			}
			keyboardHeightChangedListenerRef = new WeakReference(keyboardHeightChangedListener);
		}
	}
}
