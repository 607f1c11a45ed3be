/*
 * Provides a base MAUI handler for controls that implement IDXViewController, plus two small
 * conversions. The handler creates its Android view through CreateNativeView and runs Setup on it.
 * Between connect and disconnect it listens to the element's InvalidateView event. On each
 * invalidation it reapplies the maximum width and height to a DXNativeView. Subclasses hook in
 * through Setup, UpdateAll and the before and after invalidation methods.
 */
using DevExpress.Android.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Handlers;

namespace DevExpress.Maui.Core.Android.Internal {
	public static class TypeExtensions {
		/// <summary>
		/// Converts device-independent units to whole pixels. Any value larger than int.MaxValue
		/// pixels expressed in those units, such as double.PositiveInfinity, is clamped to
		/// int.MaxValue rather than cast. Example: 100 at a density of 2 gives 200.
		/// </summary>
		public static int ToNative(this double value, global::Android.Content.Context context) {
			if(value > Microsoft.Maui.Platform.ContextExtensions.FromPixels(context, int.MaxValue))
				return int.MaxValue;
			return (int)Microsoft.Maui.Platform.ContextExtensions.ToPixels(context, value);
		}
	}
	public static class FontExtensions {
		public static float GetSize(this Microsoft.Maui.Font font) {
			return (float)font.Size;
		}
	}
	public abstract class DXViewHandler<V, N> : ViewHandler<V, N> where V : Microsoft.Maui.Controls.View, IDXViewController where N : global::Android.Views.View {
		protected static readonly PropertyMapper<IView, ViewHandler> DXViewMapper = new PropertyMapper<IView, ViewHandler>(ViewHandler.ViewMapper);
		protected abstract N CreateNativeView();
		public V Element { get; private set; }
		/// <summary>
		/// Falls back to the view still under construction while Setup runs, before the created
		/// view has been returned to become PlatformView.
		/// </summary>
		public new N Control {
			get => (((IElementHandler)this).PlatformView as N) ?? ControlInInitialize;
		}
		protected DXViewHandler() : base(DXViewHandler<V, N>.DXViewMapper, null) { }
		protected DXViewHandler(IPropertyMapper mapper) : base(mapper) { }
		protected DXViewHandler(IPropertyMapper mapper, CommandMapper commandMapper) : base(mapper, commandMapper) { }
		protected bool IsUpdateOnThemeChanged { get; private set; }
		protected virtual void Setup(N platformView) { }
		N ControlInInitialize { get; set; }
		/// <summary>
		/// Element is assigned before CreateNativeView so that subclasses can read it there.
		/// ControlInInitialize is cleared after Setup, so from then on Control relies on
		/// PlatformView alone.
		/// </summary>
		protected override N CreatePlatformView() {
			Element = VirtualView;
			N view = CreateNativeView();
			ControlInInitialize = view;
			Setup(view);
			ControlInInitialize = null;
			return view;
		}
		protected override void ConnectHandler(N nativeView) {
			Element.InvalidateView += OnInvalidateView;
			base.ConnectHandler(nativeView);
		}
		protected override void DisconnectHandler(N nativeView) {
			Element.InvalidateView -= OnInvalidateView;
			base.DisconnectHandler(nativeView);
		}
		/// <summary>
		/// Maximum size requests are handled here rather than by the base mapper, and every other
		/// property goes to base. Nothing happens once the platform view is reported disposed.
		/// </summary>
		public override void UpdateValue(string property) {
			if(this.IsPlatformViewDisposed())
				return;
			switch(property) {
				case nameof(IDXViewController.MaximumWidthRequest):
					UpdateMaximumWidth();
					break;
				case nameof(IDXViewController.MaximumHeightRequest):
					UpdateMaximumHeight();
					break;
				default:
					base.UpdateValue(property);
					break;
			}
		}
		protected virtual void UpdateAll() {
			if(this.IsPlatformViewDisposed())
				return;
			UpdateMaximumWidth();
			UpdateMaximumHeight();
		}
		void UpdateMaximumWidth() {
			if(PlatformView is DXNativeView view)
				view.MaximumWidth = VirtualView.MaximumWidthRequest.ToNative(this.Context);
		}
		void UpdateMaximumHeight() {
			if(PlatformView is DXNativeView view)
				view.MaximumHeight = VirtualView.MaximumHeightRequest.ToNative(this.Context);
		}
		protected virtual void AfterInvalidateView() { }
		protected virtual void BeforeInvalidateView() { }
		/// <summary>
		/// IsUpdateOnThemeChanged is true only for the duration of the Before, UpdateAll and After
		/// sequence. The finally block resets it even if one of those steps throws.
		/// </summary>
		void OnInvalidateView(object sender, DXViewInvalidateEventArgs e) {
			try {
				IsUpdateOnThemeChanged = e.IsThemeChanged;
				BeforeInvalidateView();
				UpdateAll();
				AfterInvalidateView();
			}
			finally {
				IsUpdateOnThemeChanged = false;
			}
		}
	}
}
