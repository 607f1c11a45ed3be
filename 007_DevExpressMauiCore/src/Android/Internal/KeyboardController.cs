/*
 * Tracks whether the soft keyboard is shown, and how tall it is, on behalf of an owner view. While
 * the owner is attached to a window, the controller overrides the activity's soft input mode and
 * listens to global layout and layout changes on the owner's root view. Each such event recomputes
 * the keyboard height and raises KeyboardChanged when the visibility or the visible height
 * differs. Detaching removes those listeners and restores the saved soft input mode. The
 * constructor calls Attach, and Dispose detaches only once.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.Views;
using Microsoft.Maui.Platform;
using static Android.Views.View;

namespace DevExpress.Maui.Core.Android.Internal {
	public class KeyboardController : IDisposable {
		public int DefaultKeyboardHeight { get; } = 500;
		public KeyboardController(View ownerView) {
			OwnerView = ownerView;
			// SDK levels below 30 measure the keyboard from the visible display frame; 30 and
			// above read the IME insets.
			IsLegacyAPI = (int)global::Android.OS.Build.VERSION.SdkInt < 30;
			Attach();
		}
		public int KeyboardHeight { get; set; }
		public bool IsKeyboardVisible { get; set; }
		public bool IsLegacyAPI { get; }
		View OwnerView { get; }
		View RootView { get; set; }
		SoftInput? BaseSoftInputMode { get; set; }
		public event EventHandler KeyboardChanged;
		public void Attach() {
			if(OwnerView.IsAttachedToWindow) {
				OnAttachedToWindow();
			}
			OwnerView.ViewAttachedToWindow += OnAttachedToWindow;
			OwnerView.ViewDetachedFromWindow += OnDetachedFromWindow;
		}
		/// <summary>
		/// Unsubscribes from the owner's window events and runs the detach cleanup at once, whether
		/// or not the owner is currently attached.
		/// </summary>
		public void Detach() {
			if(OwnerView != null) {
				OwnerView.ViewAttachedToWindow -= OnAttachedToWindow;
				OwnerView.ViewDetachedFromWindow -= OnDetachedFromWindow;
				OnDetachedFromWindow(OwnerView, null);
			}
		}
		void OnDetachedFromWindow(object sender, ViewDetachedFromWindowEventArgs e) {
			if(RootView != null) {
				RootView.ViewTreeObserver.GlobalLayout -= OnGlobalLayout;
				RootView.LayoutChange -= OnLayoutChange;
				RootView = null;
			}
			if(BaseSoftInputMode != null) {
				OwnerView.Context.GetActivity().Window.SetSoftInputMode((SoftInput)BaseSoftInputMode);
				BaseSoftInputMode = null;
			}
		}
		void OnAttachedToWindow(object sender, ViewAttachedToWindowEventArgs e) {
			OnAttachedToWindow();
		}
		/// <summary>
		/// Saves the current soft input mode so it can be restored on detach. Legacy devices get
		/// AdjustResize and newer ones get AdjustNothing. Handlers on the previous root are removed
		/// first, so attaching again does not subscribe twice to the same root.
		/// </summary>
		void OnAttachedToWindow() {
			var window = OwnerView.Context.GetActivity().Window;
			BaseSoftInputMode = window.Attributes.SoftInputMode;
			if(IsLegacyAPI) {
				window.SetSoftInputMode(SoftInput.AdjustResize);
			}
			else {
				window.SetSoftInputMode(SoftInput.AdjustNothing);
			}
			if(RootView != null) {
				RootView.ViewTreeObserver.GlobalLayout -= OnGlobalLayout;
				RootView.LayoutChange -= OnLayoutChange;
			}
			RootView = OwnerView.RootView;
			RootView.ViewTreeObserver.GlobalLayout += OnGlobalLayout;
			RootView.LayoutChange += OnLayoutChange;
		}
		void OnLayoutChange(object sender, View.LayoutChangeEventArgs e) {
			UpdateKeyboardInfo();
		}
		void OnGlobalLayout(object sender, EventArgs e) {
			UpdateKeyboardInfo();
		}
		/// <summary>
		/// A change is reported when visibility flips, or when the keyboard stays visible with a
		/// different height. While hidden, KeyboardHeight keeps its last positive value instead of
		/// dropping to 0.
		/// </summary>
		void UpdateKeyboardInfo() {
			var keyboardHeight = IsLegacyAPI ? GetKeyboardHeightLegacyAPI() : GetKeyboardHeightModernAPI();
			var isKeyboardVisible = keyboardHeight > 0;
			var isKeyboardInfoChanged = IsKeyboardVisible != isKeyboardVisible;
			IsKeyboardVisible = isKeyboardVisible;
			if(isKeyboardVisible) {
				isKeyboardInfoChanged |= KeyboardHeight != keyboardHeight;
				if(keyboardHeight > 0) {
					KeyboardHeight = keyboardHeight;
				}
			}
			if(isKeyboardInfoChanged) {
				RaiseKeyboardChanged();
			}
		}
		/// <summary>
		/// Subtracts the stable bottom inset from the IME bottom inset, for example 900 - 120 = 780
		/// px. With no keyboard the IME inset is 0, the result is not positive, and the keyboard
		/// counts as hidden.
		/// </summary>
		int GetKeyboardHeightModernAPI() {
			var windowInsets = RootView.RootWindowInsets;
			return windowInsets.GetInsets(WindowInsets.Type.Ime()).Bottom - windowInsets.StableInsetBottom;
		}
		/// <summary>
		/// Subtracts the bottom of the visible frame and the bottom system bar inset from the root
		/// height, for example 2000 - 1200 - 100 = 700 px. topInset holds that bottom inset, or 0
		/// when insets are unavailable.
		/// </summary>
		int GetKeyboardHeightLegacyAPI() {
			var screenInsets = AndroidX.Core.View.ViewCompat.GetRootWindowInsets(RootView);
			int topInset = screenInsets?.GetInsets(AndroidX.Core.View.WindowInsetsCompat.Type.SystemBars()).Bottom ?? 0;
			var r = new global::Android.Graphics.Rect();
			RootView.GetWindowVisibleDisplayFrame(r);
			return RootView.Height - r.Bottom - topInset;
		}
		void RaiseKeyboardChanged() {
			KeyboardChanged?.Invoke(this, EventArgs.Empty);
		}
		#region IDisposable
		bool disposedValue;
		/// <summary>
		/// disposedValue turns a second Dispose into a no-op.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if(!disposedValue) {
				if(disposing) {
					Detach();
				}
				disposedValue = true;
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
