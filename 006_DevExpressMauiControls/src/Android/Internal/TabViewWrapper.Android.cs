/*
 * Bridges a TabView element to a native TabControl. Connect attaches the items, subscribes to
 * selection and tap events, installs a TabViewDataProvider adapter and pushes all properties.
 * UpdateValue then offers each property name to three switch methods in turn and stops at the
 * first that handles it. Native selection changes are written back to the element while a lock is
 * held, and UpdateValue skips the native side while locked, so that write-back is not pushed back
 * to the control. Header appearance changes are also re-raised on every TabItem under the
 * item-level property name.
 */
using Android.Views;
using DevExpress.Android.Navigation;
using DevExpress.Android.Navigation.Tabcontrol;
using DevExpress.Android.Navigation.Tabs.Models;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;

using AColor = Android.Graphics.Color;
using IViewHandler = Microsoft.Maui.IViewHandler;
using APadding = DevExpress.Android.Navigation.Tabs.Models.Padding;
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;
using Thickness = Microsoft.Maui.Thickness;
using Android.Graphics.Drawables;

namespace DevExpress.Maui.Controls.Android.Internal {
	class TabViewWrapper : DXViewWrapper<TabView, TabControl> {
		/// <summary>
		/// Held only while a native selection change is copied into the element.
		/// </summary>
		readonly Locker updateLocker = new Locker();
		TabViewActualAppearance ActualAppearance { get { return Element.ActualAppearance; } }
		/// <summary>
		/// The length value is cast to float and the star and auto flags are carried over; min and
		/// max default to 0, e.g. a fixed 120 with min 40 and max 200 gives TabSize(120, 40, 200,
		/// false, false).
		/// </summary>
		public static TabSize ConvertGridLengthToTabSize(TabItemLength gridLength, double minValue = 0, double maxValue = 0) {
			return new TabSize((float)gridLength.Value, minValue.ToFloat(), maxValue.ToFloat(), gridLength.IsStar, gridLength.IsAuto);
		}
		/// <summary>
		/// A null size is treated as star, star wins over auto, and anything else becomes a fixed
		/// length of Size.
		/// </summary>
		public static TabItemLength ConvertTabSizeToGridLength(TabSize tabSize) {
			if(tabSize == null || tabSize.IsStar) return TabItemLength.Star;
			else if(tabSize.IsAuto) return TabItemLength.Auto;
			else return new TabItemLength(tabSize.Size);
		}
		/// <summary>
		/// Each side is copied as a float with no unit conversion.
		/// </summary>
		public static APadding ConvertThicknessToPadding(Thickness thickness) {
			APadding result = new APadding();
			result.Left = (float)thickness.Left;
			result.Top = (float)thickness.Top;
			result.Right = (float)thickness.Right;
			result.Bottom = (float)thickness.Bottom;
			return result;
		}
		public override TabControl CreateNativeView() => new TabControl(Context);
		/// <summary>
		/// Items are attached before the base connects, and UpdateAll runs last, after the events
		/// are hooked and the adapter is installed.
		/// </summary>
		public override void Connect() {
			foreach(var item in Element.Items) {
				item.Attach(Element);
			}
			base.Connect();
			Control.TabItemSelected += NativeTabControlTabItemSelected;
			Control.TabItemTapped += NativeTabControlTabItemTapped;
			Control.Adapter = new TabViewDataProvider(Context, Element);
			UpdateAll();
		}
		public override void Disconnect() {
			Control.TabItemSelected -= NativeTabControlTabItemSelected;
			Control.TabItemTapped -= NativeTabControlTabItemTapped;
			Control.Adapter = null;
			base.Disconnect();
		}
		/// <summary>
		/// The appearance names go through UpdateValue, so they are subject to the same lock check
		/// as single updates.
		/// </summary>
		public override void UpdateAll() {
			base.UpdateAll();
			foreach(var AppearanceProperty in TabView.AppearancePropertyNames)
				UpdateValue(AppearanceProperty);
		}
		/// <summary>
		/// The base wrapper always sees the property first; the lock only blocks copying to the
		/// native control.
		/// </summary>
		public override void UpdateValue(string property) {
			base.UpdateValue(property);
			if(updateLocker.IsLocked) return;
			if(UpdateTabControlProperties(property))
				return;
			if(UpdateTabItemProperties(property))
				return;
			if(UpdateHeaderPanelProperties(property))
				return;
		}
		protected void DoWithLockUpdate(Action action) {
			updateLocker.DoLockedAction(() => {
				action();
			});
		}
		/// <summary>
		/// A null or empty mapped name means the parent property has no item-level counterpart and
		/// no item is notified.
		/// </summary>
		void ApplyTabItemsParentProperties(string property) {
			string itemPropertyName = TabItem.ParentPropertyNameToItemPropertyName(property);
			if(itemPropertyName != null && !string.IsNullOrEmpty(itemPropertyName)) {
				foreach(var item in Element.Items)
					item.RaisePropertyChanged(itemPropertyName);
			}
		}
		/// <summary>
		/// Cases that break go on to notify the items; HeaderPanelPadding returns at once, so items
		/// are not notified and UpdateHeaderPanelProperties never receives it.
		/// </summary>
		bool UpdateTabItemProperties(string property) {
			switch(property) {
				case "HeaderPanelPadding":
					Control.Appearance.HeaderPanelPadding = ConvertThicknessToPadding(ActualAppearance.HeaderPanelPadding);
					return true;
				case "ItemHeaderVisibleElements":
					Control.HeaderSettings.ItemHeaderVisibleElements = TabItemController.convert(ActualAppearance.ItemHeaderVisibleElements);
					break;
				case "ItemHeaderIconPosition":
					Control.HeaderSettings.ItemHeaderIconPosition = TabItemController.convert(ActualAppearance.ItemHeaderIconPosition);
					break;
				case "ItemHeaderPlacementOnSelection":
					// The enum is passed to the native control as its numeric value.
					Control.IndicatorScrollAlignment = (byte)Element.ItemHeaderPlacementOnSelection;
					break;
				case "ItemHeaderTextColor":
					Control.Appearance.HeaderItemAppearance.ItemHeaderColor = (int)ActualAppearance.ItemHeaderTextColor.ToNativeColor();
					break;
				case "ItemHeaderIconColor":
					Control.Appearance.HeaderItemAppearance.IconColor = (int)ActualAppearance.ItemHeaderIconColor.ToNativeColor();
					break;
				case "ItemHeaderFontAttributes":
				case "ItemHeaderFontSize":
				case "ItemHeaderFontFamily":
					// Any of the three font properties rebuilds the typeface from all three
					// current values and sets the size separately as well.
					Control.Appearance.HeaderItemAppearance.ItemHeaderFont =
						FontBuilder.CreateFont(ActualAppearance.ItemHeaderFontAttributes, ActualAppearance.ItemHeaderFontFamily, ActualAppearance.ItemHeaderFontSize).ConvertToTypeface(Element);
					Control.Appearance.HeaderItemAppearance.ItemHeaderFontSize = ActualAppearance.ItemHeaderFontSize.ToFloat();
					break;
				case "ItemHeaderPadding":
					Control.Appearance.HeaderItemAppearance.ItemHeaderPadding = ConvertThicknessToPadding(ActualAppearance.ItemHeaderPadding);
					break;
				case "ItemHeaderIconSpacing":
					Control.Appearance.HeaderItemAppearance.ItemHeaderIconSpacing = (float)ActualAppearance.ItemHeaderIconSpacing;
					break;
				case "ItemHeaderHeight":
				case "ItemHeaderMaxHeight":
				case "ItemHeaderMinHeight":
					// Any of the height, min or max names rebuilds the size from all three, so the
					// bounds always travel with the length.
					Control.HeaderSettings.ItemHeaderHeight = ConvertGridLengthToTabSize(ActualAppearance.ItemHeaderHeight, ActualAppearance.ItemHeaderMinHeight, ActualAppearance.ItemHeaderMaxHeight);
					break;
				case "ItemHeaderWidth":
				case "ItemHeaderMaxWidth":
				case "ItemHeaderMinWidth":
					Control.HeaderSettings.ItemHeaderWidth = ConvertGridLengthToTabSize(ActualAppearance.ItemHeaderWidth, ActualAppearance.ItemHeaderMinWidth, ActualAppearance.ItemHeaderMaxWidth);
					break;
				case "SelectedItemHeaderIconColor":
					Control.Appearance.HeaderItemAppearance.SelectedIconColor = (int)ActualAppearance.SelectedItemHeaderIconColor.ToNativeColor();
					break;
				case "SelectedItemHeaderTextColor":
					Control.Appearance.HeaderItemAppearance.SelectedItemHeaderColor = (int)ActualAppearance.SelectedItemHeaderTextColor.ToNativeColor();
					break;
				case "SelectedItemHeaderBackgroundColor":
					Control.Appearance.HeaderItemAppearance.SelectedItemHeaderBackgroundColor = (int)ActualAppearance.SelectedItemHeaderBackgroundColor.ToNativeColor();
					break;
				case "SelectedItemIndicatorColor":
					Control.Appearance.HeaderIndicatorColor = (int)ActualAppearance.SelectedItemIndicatorColor.ToNativeColor();
					break;
				case "SelectedItemIndicatorHeight":
					Control.Appearance.HeaderIndicatorHeight = (float)Element.SelectedItemIndicatorHeight;
					break;
				case "IsSelectedItemIndicatorVisible":
					Control.Appearance.HeaderIndicatorVisibility = Element.IsSelectedItemIndicatorVisible;
					break;
				default:
					return false;
			}
			ApplyTabItemsParentProperties(property);
			return true;
		}
		bool UpdateHeaderPanelProperties(string property) {
			switch(property) {
				case "HeaderPanelPosition":
					Control.HeaderPanelPosition = TabItemController.convert(Element.HeaderPanelPosition);
					break;
				case "HeaderPanelContentAlignment":
					Control.HeaderPanelContentAlignment = (byte)Element.HeaderPanelContentAlignment;
					break;
				case "HeaderPanelItemSpacing":
					Control.Appearance.HeaderPanelItemSpacing = (float)ActualAppearance.HeaderPanelItemSpacing;
					break;
				case "HeaderPanelIndent":
					Control.Appearance.HeaderPanelIndent = (float)ActualAppearance.HeaderPanelIndent;
					break;
				case "HeaderPanelBackgroundColor":
					Control.Appearance.HeaderPanelBackgroundColor = (int)ActualAppearance.HeaderPanelBackgroundColor.ToNativeColor();
					break;
				case "HeaderPanelHeight":
					Control.HeaderPanelHeight = (float)ActualAppearance.HeaderPanelHeight;
					break;
				case "HeaderPanelMinHeight":
					Control.HeaderPanelMinHeight = (float)ActualAppearance.HeaderPanelMinHeight;
					break;
				case "HeaderPanelMaxHeight":
					Control.HeaderPanelMaxHeight = (float)ActualAppearance.HeaderPanelMaxHeight;
					break;
				case "HeaderPanelWidth":
					Control.HeaderPanelWidth = (float)ActualAppearance.HeaderPanelWidth;
					break;
				case "HeaderPanelMinWidth":
					Control.HeaderPanelMinWidth = (float)ActualAppearance.HeaderPanelMinWidth;
					break;
				case "HeaderPanelMaxWidth":
					Control.HeaderPanelMaxWidth = (float)ActualAppearance.HeaderPanelMaxWidth;
					break;
				case "HeaderPanelShadowHeight":
					Control.Appearance.HeaderPanelShadowHeight = (float)ActualAppearance.HeaderPanelShadowHeight;
					break;
				case "HeaderPanelShadowColor":
					Control.Appearance.HeaderPanelShadowColorStart = (int)ActualAppearance.HeaderPanelShadowColor.ToNativeColor();
					break;
				case "HeaderPanelShadowRadius":
					Control.Appearance.HeaderPanelShadowRadius = (int)ActualAppearance.HeaderPanelShadowRadius;
					break;
				case "IsHeaderPanelShadowVisible":
					Control.Appearance.HeaderPanelShadowVisibility = Element.IsHeaderPanelShadowVisible;
					break;
				default:
					return false;
			}
			return true;
		}
		bool UpdateTabControlProperties(string property) {
			switch(property) {
				case "ScrollAnimationEnabled":
					Control.ScrollAnimationEnabled = Element.ScrollAnimationEnabled;
					break;
				case "SwipeEnabled":
					Control.SwipeEnabled = Element.SwipeEnabled;
					break;
				case "BackgroundColor":
					Control.SetBackgroundColor(ActualAppearance.BackgroundColor.ToNativeColor());
					break;
				case "SelectedItem":
					// Items are compared by reference and the last match wins; with items a, b, c
					// and b selected the index becomes 1, and with no match the index is left as
					// it was.
					if(Element.ItemsSource != null) {
						int i = 0;
						foreach(object item in Element.ItemsSource) {
							if(item == Element.SelectedItem)
								Control.SelectedItemIndex = i;
							i++;
						}
					} else {
						// Without ItemsSource only a TabItem selection maps to an index; null or
						// any other object sets -1.
						if(Element.SelectedItem != null && Element.SelectedItem is TabItem)
							Control.SelectedItemIndex = Element.GetIndex((TabItem)Element.SelectedItem);
						else Control.SelectedItemIndex = -1;
					}
					break;
				case "SelectedItemIndex":
					Control.SelectedItemIndex = Element.SelectedItemIndex;
					break;
				default:
					return false;
			}
			return true;
		}
		/// <summary>
		/// The native position is written to the element under the lock, so the resulting property
		/// changes are not sent back to the control. A negative position clears SelectedItem; with
		/// ItemsSource the selected item is the tab's BindingContext, otherwise the TabItem itself.
		/// </summary>
		void NativeTabControlTabItemSelected(object sender, DevExpress.Android.Navigation.TabControl.TabItemSelectedEventArgs e) {
			DoWithLockUpdate(() => {
				Element.SelectedItemIndex = e.NewPosition;
				if(e.NewPosition < 0) Element.SelectedItem = null;
				else {
					if(Element.ItemsSource != null)
						Element.SelectedItem = Element.GetTab(e.NewPosition).BindingContext;
					else Element.SelectedItem = Element.GetTab(e.NewPosition);
				}
			});
		}
		/// <summary>
		/// The element's tap handler result decides whether the native tap is cancelled; nothing
		/// happens once Element is null.
		/// </summary>
		void NativeTabControlTabItemTapped(object sender, DevExpress.Android.Navigation.TabControl.TabItemTappedEventArgs e) {
			if(Element != null)
				e.P1.Cancel = Element.RaiseItemHeaderTapped(e.P0);
		}
	}
}
