/*
 * Declares the contracts for the collection view's data and native layers: one exposes items by
 * visible index for reading and reordering, the other handles scrolling, refreshing, rebuilding
 * and moves.
 */
using DevExpress.Maui.Core;
using Microsoft.Maui.Graphics;
using System;

namespace DevExpress.Maui.CollectionView.Internal {
	public interface IListViewDataAdapter {
		int ItemCount { get; }
		object GetItemByVisibleIndex(int index);
		object GetInfo(int index);
		DataItemType GetItemType(int index);
		void MoveItem(int sourceIndex, int targetIndex);
	}
	public interface INativeCollectionView : IDisposable {
		void ScrollTo(int index);
		void UpdateItems();
		void Rebuild();
		void MoveItem(int fromVisibleIndex, int toVisibleIndex, Action updateDataSource, Action completeAction, bool animate);
	}
}
