/*
 * Connects a DXCollectionView element to the Android DXListViewNative control. Connect pushes
 * every mapped property value to the control and creates one ViewProvider that serves as both the
 * items provider and the swipe-items provider. It then gives the element a reference to this
 * wrapper and attaches the list and swipe listeners. Disconnect clears those links and disposes
 * the provider before the base teardown runs. Later property changes pass through the same
 * name-based switch, and the INativeCollectionView members forward straight to the control.
 */
using System;
using System.Reflection;
using DevExpress.Android.CollectionView;
using DevExpress.Maui.CollectionView.Internal;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.CollectionView.Android.Internal {
	class DXCollectionViewWrapper : DXViewWrapper<DXCollectionView, DXListViewNative>, INativeCollectionView, IDisposable {
		/// <summary>
		/// Set in Connect and disposed and cleared in Disconnect, so Disconnect relies on Connect
		/// having run first.
		/// </summary>
		internal ViewProvider viewProvider;

		public override DXListViewNative CreateNativeView() {
			return new DXListViewNative(Context);
		}

		public override void Connect() {
			base.Connect();
			AssignProperties();
			// The provider is built after the properties are applied and is shared with
			// SwipeViewDelegate below, so both use one instance.
			viewProvider = new ViewProvider(Context, Element, Element.DataAdapter);
			Control.ItemsViewProvider = viewProvider;
			Control.SwipeItemsViewProvider = viewProvider;
			// Gives the element this wrapper as its INativeCollectionView, the route its
			// UpdateItems, Rebuild, ScrollTo and MoveItem calls take to the control.
			Element.SetNativeView(this);
			Control.NativeListener = new ListViewDelegate(Element);
			Control.SwipeViewListener = new SwipeViewDelegate(Element, viewProvider);
		}

		public override void Disconnect() {
			// Undoes Connect: the element link and listeners are cleared before the shared
			// provider is disposed, and the base teardown runs last.
			Element.SetNativeView(null);
			Control.NativeListener = null;
			Control.SwipeViewListener = null;
			viewProvider.Dispose();
			viewProvider = null;
			base.Disconnect();
		}

		public override void UpdateValue(string property) {
			base.UpdateValue(property);
			ApplyPropertyChange(property);
		}

		public override void UpdateAll() {
			base.UpdateAll();
			AssignProperties();
		}

		void AssignProperties() {
			// Reflection yields every public instance property name, and names without a case
			// below fall through the switch, so a full refresh is one switch pass per property.
			PropertyInfo[] props = typeof(DXCollectionView).GetProperties(BindingFlags.Instance | BindingFlags.Public);
			foreach(PropertyInfo property in props) {
				ApplyPropertyChange(property.Name);
			}
		}

		void ApplyPropertyChange(string propertyName) {
			switch (propertyName) {
				case nameof(DXCollectionView.BackgroundColor):
					// A null appearance color falls back to transparent. The background uses
					// ToPlatform, while the indicator below uses ToNative.
					Control.SetBackgroundColor(Element.ActualAppearance.BackgroundColor == null ? DXColor.Transparent.ToPlatform() : Element.ActualAppearance.BackgroundColor.ToPlatform());
					break;
				case nameof(DXCollectionView.AllowCascadeUpdate):
					Control.AllowCascadeUpdate = Element.AllowCascadeUpdate;
					break;
				case nameof(DXCollectionView.Orientation):
					Control.Orientation = Element.Orientation.ToNative();
					break;
				case nameof(DXCollectionView.ReduceSizeToContent):
					Control.ReduceSizeToContent = Element.ReduceSizeToContent;
					break;
				case nameof(DXCollectionView.MinItemSize):
					// Sizes are converted with the Android Context, so the native values depend on
					// the device.
					Control.MinItemSize = Element.MinItemSize.ToNative(Context);
					break;
				case nameof(DXCollectionView.ItemSize):
					Control.ItemSize = Element.ItemSize.ToNative(Context);
					break;
				case nameof(DXCollectionView.ItemSpacing):
					Control.ItemSpacing = Element.ItemSpacing.ToNative(Context);
					// One ItemSpacing value sets the spacing for both data items and group items.
					Control.GroupItemSpacing = Element.ItemSpacing.ToNative(Context);
					break;
				case nameof(DXCollectionView.MinGroupHeaderSize):
					Control.MinGroupItemSize = Element.MinGroupHeaderSize.ToNative(Context);
					break;
				case nameof(DXCollectionView.GroupHeaderSize):
					Control.GroupItemSize = Element.GroupHeaderSize.ToNative(Context);
					break;
				case nameof(DXCollectionView.IndicatorColor):
					Control.IndicatorColor = Element.ActualAppearance.IndicatorColor == null ? DXColor.Transparent.ToNative() : Element.ActualAppearance.IndicatorColor.ToNative();
					break;
				case nameof(DXCollectionView.IsPullToRefreshEnabled):
					Control.PullToRefreshEnabled = Element.IsPullToRefreshEnabled;
					break;
				case nameof(DXCollectionView.IsLoadMoreEnabled):
					Control.LoadMoreEnabled = Element.IsLoadMoreEnabled;
					break;
				case nameof(DXCollectionView.IsRefreshing):
					Control.Refreshing = Element.IsRefreshing;
					break;
				case nameof(DXCollectionView.IsScrollBarVisible):
					Control.ScrollBarVisible = Element.IsScrollBarVisible;
					break;
				case nameof(DXCollectionView.SelectedIndexes):
					// A change to the selection has no native property, so the visible items are
					// redrawn instead.
					Control.UpdateItems();
					break;
			}
		}

		void INativeCollectionView.UpdateItems() {
			Control.UpdateItems();
		}

		void INativeCollectionView.Rebuild() {
			Control.Rebuild();
		}

		void INativeCollectionView.ScrollTo(int index) {
			Control.ScrollToItem(index);
		}

		void INativeCollectionView.MoveItem(int fromVisibleIndex, int toVisibleIndex, System.Action updateSource, System.Action completeAction, bool animate) {
			// Both callbacks are wrapped in Java Runnables so the native control can run them: one
			// updates the source and the other runs when the move completes.
			Control.MoveItem(fromVisibleIndex, toVisibleIndex, new Java.Lang.Runnable(updateSource), new Java.Lang.Runnable(completeAction), animate);
		}

		/// <summary>
		/// Nothing is released here, because the provider is disposed in Disconnect.
		/// </summary>
		void IDisposable.Dispose() {
		}
	}
}
