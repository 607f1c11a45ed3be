/*
 * Walks a visual tree depth-first, calling the action on each element before its logical children;
 * children that are not VisualElements are skipped along with their subtrees.
 */
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView.Internal {
	class ElementTree {
		[Obsolete]
		public static void IterateOverVisualElements(VisualElement root, Action<VisualElement> action) {
			if (root == null)
				return;
			action?.Invoke(root);
			for (int i = 0; i < root.LogicalChildren.Count; i++) {
				VisualElement element = root.LogicalChildren[i] as VisualElement;
				if (element == null)
					continue;
				IterateOverVisualElements(element, action);
			}
		}
	}
}
