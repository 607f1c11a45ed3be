/*
 * Bridges a DXPopup element to a native Android dropdown container. CreateNativeView builds a
 * DXDropdownContainer, hands one listener object to it for action, animation and coercion
 * callbacks, and returns an empty placeholder view instead of the container. Connect and UpdateAll
 * push every public DXPopup property through ApplyPropertyChange, and single-property updates and
 * theme refreshes use the same switch. The container, the content wrapper and the cached target
 * view are shared state that Disconnect releases, so property updates need CreateNativeView to
 * have run and would dereference a null container after Disconnect.
 */
using System.Reflection;
using Android.Content;
using Android.Views;
using DevExpress.Android.Editors.Dropdown;
using DevExpress.Android.Editors.Dropdown.Utils;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using DropdownVerticalAlignment = DevExpress.Android.Editors.Dropdown.DXDropdownVerticalAlignment;

namespace DevExpress.Maui.Controls.Android.Internal {
	public class PopupWrapper : DXViewWrapper<DXPopup, global::Android.Views.View> {
		public DXDropdownContainer DropDownContainer { get; private set; }

		/// <summary>
		/// Visual values such as colors, shadow, corner radius and animation duration are read from
		/// here, while layout and behaviour values are read from Element directly.
		/// </summary>
		DXPopupActualAppearance ActualAppearance { get { return Element.ActualAppearance; } }

		global::Android.Views.View placementTargetNativeView = null;
		DXViewContainer contentViewContainer = null;

		/// <summary>
		/// The view returned to the host is only a placeholder; the dropdown itself is reachable
		/// through DropDownContainer.
		/// </summary>
		public override global::Android.Views.View CreateNativeView() {
			DropDownContainer = new DXDropdownContainer(Context);
			// A single listener instance serves all three callback roles, so it is detached from
			// each of them in Disconnect.
			var listener = new DXPopupListenerImplementation(this);
			DropDownContainer.OnActionlistener = listener;
			DropDownContainer.AnimationListener = listener;
			DropDownContainer.CoerceListener = listener;
			return new EmptyView(Context);
		}
		public override void Connect() {
			base.Connect();
			AssignProperties();
		}
		/// <summary>
		/// Listeners are detached and the content reference is cleared before the container is
		/// disposed, and the content wrapper is disposed before the container.
		/// </summary>
		public override void Disconnect() {
			placementTargetNativeView = null;
			if (contentViewContainer != null) {
				contentViewContainer.Dispose();
				contentViewContainer = null;
			}
			if (DropDownContainer != null) {
				DropDownContainer.OnActionlistener = null;
				DropDownContainer.AnimationListener = null;
				DropDownContainer.CoerceListener = null;
				DropDownContainer.AllowAnimation = false;
				DropDownContainer.ContentView = null;
				DropDownContainer.Dispose();
				DropDownContainer = null;
			}
			base.Disconnect();
		}
		public override void UpdateValue(string property) {
			base.UpdateValue(property);
			ApplyPropertyChange(property);
		}
		public override void UpdateAll() {
			AssignProperties();
		}
		/// <summary>
		/// Re-applies only the cases that read ActualAppearance; ShadowHorizontalOffset needs no
		/// own call because the ShadowVerticalOffset case rebuilds both offsets.
		/// </summary>
		public override void UpdateTheme() {
			ApplyPropertyChange("PlacementVerticalThreshold");
			ApplyPropertyChange("CornerRadius");
			ApplyPropertyChange("ShadowColor");
			ApplyPropertyChange("ShadowRadius");
			ApplyPropertyChange("ShadowVerticalOffset");
			ApplyPropertyChange("ScrimColor");
			ApplyPropertyChange("AnimationDuration");
			ApplyPropertyChange("BackgroundColor");
		}
		/// <summary>
		/// Every public instance property of DXPopup is pushed, inherited ones included, in
		/// whatever order GetProperties returns; names without a case fall to the base wrapper.
		/// </summary>
		void AssignProperties() {
			PropertyInfo[] properties = typeof(DXPopup).GetProperties(BindingFlags.Public | BindingFlags.Instance);
			foreach(var info in properties) {
				ApplyPropertyChange(info.Name);
			}
		}
		void ApplyPropertyChange(string propertyName) {
			switch(propertyName) {
				case "IsOpen":
					DropDownContainer.DropdownOpen = Element.IsOpen;
					break;
				case "Content":
					UpdateContentView();
					break;
				case "PlacementTarget":
					UpdatePlacementTarget();
					break;
				case "Placement":
					DropDownContainer.Placement = Element.Placement.ToDXPlacement();
					break;
				case "HorizontalAlignment":
					DropDownContainer.HorizontalAlignment = Element.HorizontalAlignment.ToDXDropdownHorizontalAlignment();
					break;
				case "VerticalAlignment":
					DropDownContainer.VerticalAlignment = Element.VerticalAlignment.ToDXDropdownVerticalAlignment();
					break;
				case "PlacementVerticalThreshold":
					// The value is converted to pixels and the cast truncates the fraction, so
					// 10.7 pixels becomes 10.
					DropDownContainer.PlacementVerticalThreshold = (int)ContextUtils.DXToPixels(Context, ActualAppearance.PlacementVerticalThreshold);
					break;
				case "PlacementHorizontalThreshold":
					DropDownContainer.PlacementHorizontalThreshold = (int)ContextUtils.DXToPixels(Context, Element.PlacementHorizontalThreshold);
					break;
				case "MinimumHeightRequest":
					DropDownContainer.MinHeight = (int)ContextUtils.DXToPixels(Context, Element.MinimumHeightRequest);
					break;
				case "MinimumWidthRequest":
					DropDownContainer.MinWidth = (int)ContextUtils.DXToPixels(Context, Element.MinimumWidthRequest);
					break;
				case "CornerRadius":
					// The native container takes a single radius, so only the top-left corner of
					// the appearance radius is used.
					DropDownContainer.CornerRadius = ContextUtils.DXToPixels(Context, ActualAppearance.CornerRadius.TopLeft);
					break;
				case "ShadowColor":
					DropDownContainer.ShadowColor = (int)ActualAppearance.ShadowColor.ToAndroid();
					break;
				case "ShadowRadius":
					DropDownContainer.ShadowRadius = (int)ContextUtils.DXToPixels(Context, ActualAppearance.ShadowRadius);
					break;
				case "ShadowHorizontalOffset":
				case "ShadowVerticalOffset":
					// Either offset changing rebuilds the pair from both current values.
					DropDownContainer.ShadowOffset = new Offset(
						(int)ContextUtils.DXToPixels(Context, ActualAppearance.ShadowHorizontalOffset),
						(int)ContextUtils.DXToPixels(Context, ActualAppearance.ShadowVerticalOffset));
					break;
				case "ScrimColor":
					DropDownContainer.ScrimColor = (int)ActualAppearance.ScrimColor.ToAndroid();
					break;
				case "AnimationDuration":
					// The TimeSpan becomes whole milliseconds, e.g. 0.25 seconds gives 250.
					DropDownContainer.AnimationDuration = (long)ActualAppearance.AnimationDuration.TotalMilliseconds;
					break;
				case "AllowAnimation":
					DropDownContainer.AllowAnimation = Element.AllowAnimation;
					break;
				case "AllowShadow":
					DropDownContainer.AllowShadow = Element.AllowShadow;
					break;
				case "AllowScrim":
					DropDownContainer.AllowScrim = Element.AllowScrim;
					break;
				case "BackgroundColor":
					DropDownContainer.BackgroundColor = (int)ActualAppearance.BackgroundColor.ToAndroid();
					break;
				case "Margin":
					DropDownContainer.Margin = Element.Margin.ToRect(Context);
					break;
				default:
					base.UpdateValue(propertyName);
					break;
			}
		}
		/// <summary>
		/// The previous wrapper is disposed before a new one is made, so at most one content
		/// wrapper is held; the content is given the popup as its parent before it is wrapped.
		/// </summary>
		void UpdateContentView() {
			if(contentViewContainer != null) {
				contentViewContainer.Dispose();
				contentViewContainer = null;
			}
			if(Element.Content == null)
				DropDownContainer.ContentView = null;
			else {
				Element.Content.Parent = Element;
				contentViewContainer = new DXViewContainer(Context, Element.Content);
				DropDownContainer.ContentView = contentViewContainer;
			}
		}
		/// <summary>
		/// Only a target whose handler is a MAUI ViewHandler yields a native view; any other
		/// handler, or none, clears the target just as a null target does.
		/// </summary>
		void UpdatePlacementTarget() {
			if(Element.PlacementTarget == null) {
				DropDownContainer.PlacementTarget = null;
				placementTargetNativeView = null;
			} else if(Element.PlacementTarget.Handler is Microsoft.Maui.Handlers.ViewHandler handler) {
				placementTargetNativeView = (global::Android.Views.View)handler.PlatformView;
				DropDownContainer.PlacementTarget = placementTargetNativeView;
			} else {
				placementTargetNativeView = null;
				DropDownContainer.PlacementTarget = null;
			}
		}
	}
}
