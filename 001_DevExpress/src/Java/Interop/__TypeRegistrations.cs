/*
 * Maps Java class names in six com/devexpress/dxlistview packages to managed type names, so the
 * Java interop runtime can find the .NET type that wraps a given Java class. RegisterPackages
 * hands TypeManager a list of package prefixes with one lookup delegate for each. When one of
 * those delegates is called with a Java class name, it builds its own package's table of
 * "javaName:managedName" strings on first use and keeps it in a static field. It then passes the
 * table to Lookup, which turns the matching managed name into a System.Type.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Each field caches one package's table and stays null until that package's lookup
		/// delegate first runs; every entry is a Java name and a managed type name joined by a
		/// colon.
		/// </summary>
		static string [] package_com_devexpress_dxlistview_mappings;
		static string [] package_com_devexpress_dxlistview_core_mappings;
		static string [] package_com_devexpress_dxlistview_helpers_mappings;
		static string [] package_com_devexpress_dxlistview_layouts_mappings;
		static string [] package_com_devexpress_dxlistview_swipes_mappings;
		static string [] package_com_devexpress_dxlistview_views_mappings;
		/// <summary>
		/// The prefix array and the delegate array are matched by position, so the nth prefix is
		/// served by the nth delegate; reordering one array without the other would send a
		/// package's classes to the wrong table.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
			    new[] {
				"com/devexpress/dxlistview",
				"com/devexpress/dxlistview/core",
				"com/devexpress/dxlistview/helpers",
				"com/devexpress/dxlistview/layouts",
				"com/devexpress/dxlistview/swipes",
				"com/devexpress/dxlistview/views"
			    },
			    new System.Converter<string, System.Type> [] {
				lookup_com_devexpress_dxlistview_package,
				lookup_com_devexpress_dxlistview_core_package,
				lookup_com_devexpress_dxlistview_helpers_package,
				lookup_com_devexpress_dxlistview_layouts_package,
				lookup_com_devexpress_dxlistview_swipes_package,
				lookup_com_devexpress_dxlistview_views_package
			});
		}

		/// <summary>
		/// IL2057 is the trimming analyzer's warning for Type.GetType called with a string it
		/// cannot resolve at build time; here every name comes from the mapping tables, so the
		/// analyzer cannot see which types are used.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2057")]
		static System.Type Lookup (string [] mappings, string javaType)
		{
			// TypeManager.LookupTypeMapping searches the given "java:managed" table for javaType
			// and returns the managed part, or null when the table has no entry for it.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java name gives null instead of calling Type.GetType, so the caller gets
			// no type for that class.
			if (managedType is null) return null;
			// Type.GetType resolves the managed name string to a runtime type; it can still return
			// null if no type with that name can be loaded.
			return System.Type.GetType (managedType);
		}

		/// <summary>
		/// Serves the root package, where Java classes map into the
		/// DevExpress.Android.CollectionView namespace; the klass argument is the slash-separated
		/// Java name the runtime is resolving.
		/// </summary>
		static System.Type lookup_com_devexpress_dxlistview_package (string klass)
		{
			// The table is built only when the field is still null, so later calls reuse the same
			// array without allocating it again.
			if (package_com_devexpress_dxlistview_mappings == null) {
				// Java nested classes written with "$", such as DXListViewNative$WhenMappings,
				// appear here with "/" before the nested name on the managed side.
				package_com_devexpress_dxlistview_mappings = new string [] {
					"com/devexpress/dxlistview/AffectedIndexRange:DevExpress.Android.CollectionView.AffectedIndexRange",
					"com/devexpress/dxlistview/BuildConfig:DevExpress.Android.CollectionView.BuildConfig",
					"com/devexpress/dxlistview/DXHorizontalScrollView:DevExpress.Android.CollectionView.DXHorizontalScrollView",
					"com/devexpress/dxlistview/DXLOrientation:DevExpress.Android.CollectionView.DXLOrientation",
					"com/devexpress/dxlistview/DXListViewNative:DevExpress.Android.CollectionView.DXListViewNative",
					"com/devexpress/dxlistview/DXListViewNative$WhenMappings:DevExpress.Android.CollectionView.DXListViewNative/WhenMappings",
					"com/devexpress/dxlistview/DXVerticalScrollView:DevExpress.Android.CollectionView.DXVerticalScrollView",
					"com/devexpress/dxlistview/DXVirtualScrollView:DevExpress.Android.CollectionView.DXVirtualScrollView",
					"com/devexpress/dxlistview/LoadMoreAdapter:DevExpress.Android.CollectionView.LoadMoreAdapter",
					"com/devexpress/dxlistview/OnTouchListener:DevExpress.Android.CollectionView.OnTouchListener",
					"com/devexpress/dxlistview/VirtualScrollPanel:DevExpress.Android.CollectionView.VirtualScrollPanel"
				};
			}
			// For example, "com/devexpress/dxlistview/LoadMoreAdapter" finds its entry and
			// resolves DevExpress.Android.CollectionView.LoadMoreAdapter.
			return Lookup (package_com_devexpress_dxlistview_mappings, klass);
		}

		/// <summary>
		/// Serves the core subpackage, whose classes map into the
		/// DevExpress.Android.CollectionView.Core namespace.
		/// </summary>
		static System.Type lookup_com_devexpress_dxlistview_core_package (string klass)
		{
			// Uses the same build-on-first-use check as the root package table.
			if (package_com_devexpress_dxlistview_core_mappings == null) {
				package_com_devexpress_dxlistview_core_mappings = new string [] {
					"com/devexpress/dxlistview/core/ActionQueueItem:DevExpress.Android.CollectionView.Core.ActionQueueItem",
					"com/devexpress/dxlistview/core/DXAsyncActionQueue:DevExpress.Android.CollectionView.Core.DXAsyncActionQueue",
					"com/devexpress/dxlistview/core/DXAsyncActionQueueState:DevExpress.Android.CollectionView.Core.DXAsyncActionQueueState",
					"com/devexpress/dxlistview/core/DXAsyncViewAdapter:DevExpress.Android.CollectionView.Core.DXAsyncViewAdapter",
					"com/devexpress/dxlistview/core/DXSize:DevExpress.Android.CollectionView.Core.DXSize",
					"com/devexpress/dxlistview/core/DXSwipeRefreshLayout:DevExpress.Android.CollectionView.Core.DXSwipeRefreshLayout",
					"com/devexpress/dxlistview/core/DXTypedViewProvider:DevExpress.Android.CollectionView.Core.DXTypedViewProvider",
					"com/devexpress/dxlistview/core/DXViewCache:DevExpress.Android.CollectionView.Core.DXViewCache",
					"com/devexpress/dxlistview/core/DragDropManager:DevExpress.Android.CollectionView.Core.DragDropManager",
					"com/devexpress/dxlistview/core/DragDropManager$Companion:DevExpress.Android.CollectionView.Core.DragDropManager/CompanionStatic",
					"com/devexpress/dxlistview/core/GestureListener:DevExpress.Android.CollectionView.Core.GestureListener",
					"com/devexpress/dxlistview/core/MotionDirection:DevExpress.Android.CollectionView.Core.MotionDirection",
					"com/devexpress/dxlistview/core/RangeInt:DevExpress.Android.CollectionView.Core.RangeInt",
					"com/devexpress/dxlistview/core/ScrollingHelper:DevExpress.Android.CollectionView.Core.ScrollingHelper",
					"com/devexpress/dxlistview/core/ScrollingHelper$Companion:DevExpress.Android.CollectionView.Core.ScrollingHelper/CompanionStatic"
				};
			}
			// A Java $Companion class maps to a managed name that ends in /CompanionStatic, as
			// DragDropManager and ScrollingHelper show.
			return Lookup (package_com_devexpress_dxlistview_core_mappings, klass);
		}

		/// <summary>
		/// Serves the helpers subpackage, which has a single mapping.
		/// </summary>
		static System.Type lookup_com_devexpress_dxlistview_helpers_package (string klass)
		{
			// Even with one entry, the table is built once and then cached like the others.
			if (package_com_devexpress_dxlistview_helpers_mappings == null) {
				package_com_devexpress_dxlistview_helpers_mappings = new string [] {
					"com/devexpress/dxlistview/helpers/MathHelper:DevExpress.Android.CollectionView.Helpers.MathHelper"
				};
			}
			// "com/devexpress/dxlistview/helpers/MathHelper" resolves
			// DevExpress.Android.CollectionView.Helpers.MathHelper; any other Java name in this
			// package gives null.
			return Lookup (package_com_devexpress_dxlistview_helpers_mappings, klass);
		}

		/// <summary>
		/// Serves the layouts subpackage, whose classes map into
		/// DevExpress.Android.CollectionView.Layouts.
		/// </summary>
		static System.Type lookup_com_devexpress_dxlistview_layouts_package (string klass)
		{
			// The table is built the first time this delegate runs.
			if (package_com_devexpress_dxlistview_layouts_mappings == null) {
				package_com_devexpress_dxlistview_layouts_mappings = new string [] {
					"com/devexpress/dxlistview/layouts/ComplexHorizontalItemsLayout:DevExpress.Android.CollectionView.Layouts.ComplexHorizontalItemsLayout",
					"com/devexpress/dxlistview/layouts/ComplexItemsLayout:DevExpress.Android.CollectionView.Layouts.ComplexItemsLayout",
					"com/devexpress/dxlistview/layouts/ComplexVerticalItemsLayout:DevExpress.Android.CollectionView.Layouts.ComplexVerticalItemsLayout",
					"com/devexpress/dxlistview/layouts/DXViewType:DevExpress.Android.CollectionView.Layouts.DXViewType",
					"com/devexpress/dxlistview/layouts/ItemContainerLayout:DevExpress.Android.CollectionView.Layouts.ItemContainerLayout",
					"com/devexpress/dxlistview/layouts/ItemSizeProvider:DevExpress.Android.CollectionView.Layouts.ItemSizeProvider",
					"com/devexpress/dxlistview/layouts/ItemSizeRange:DevExpress.Android.CollectionView.Layouts.ItemSizeRange",
					"com/devexpress/dxlistview/layouts/LayoutAnchor:DevExpress.Android.CollectionView.Layouts.LayoutAnchor",
					"com/devexpress/dxlistview/layouts/LayoutElement:DevExpress.Android.CollectionView.Layouts.LayoutElement",
					"com/devexpress/dxlistview/layouts/LayoutResult:DevExpress.Android.CollectionView.Layouts.LayoutResult",
					"com/devexpress/dxlistview/layouts/RequestLayoutRunnable:DevExpress.Android.CollectionView.Layouts.RequestLayoutRunnable",
					"com/devexpress/dxlistview/layouts/Thickness:DevExpress.Android.CollectionView.Layouts.Thickness"
				};
			}
			// Each Java class name here maps to a managed type with the same simple name in the
			// Layouts namespace.
			return Lookup (package_com_devexpress_dxlistview_layouts_mappings, klass);
		}

		/// <summary>
		/// Serves the swipes subpackage, whose classes map into
		/// DevExpress.Android.CollectionView.Swipes.
		/// </summary>
		static System.Type lookup_com_devexpress_dxlistview_swipes_package (string klass)
		{
			// The table is built the first time this delegate runs.
			if (package_com_devexpress_dxlistview_swipes_mappings == null) {
				package_com_devexpress_dxlistview_swipes_mappings = new string [] {
					"com/devexpress/dxlistview/swipes/DXListItemViewContainerProvider:DevExpress.Android.CollectionView.Swipes.DXListItemViewContainerProvider",
					"com/devexpress/dxlistview/swipes/DXSwipeGroup:DevExpress.Android.CollectionView.Swipes.DXSwipeGroup",
					"com/devexpress/dxlistview/swipes/DXSwipeItemAnchor:DevExpress.Android.CollectionView.Swipes.DXSwipeItemAnchor",
					"com/devexpress/dxlistview/swipes/DXSwipeItemsViewAdapter:DevExpress.Android.CollectionView.Swipes.DXSwipeItemsViewAdapter",
					"com/devexpress/dxlistview/swipes/HorizontalSwipeItemsLayout:DevExpress.Android.CollectionView.Swipes.HorizontalSwipeItemsLayout",
					"com/devexpress/dxlistview/swipes/MotionDirection:DevExpress.Android.CollectionView.Swipes.MotionDirection",
					"com/devexpress/dxlistview/swipes/SwipeItemContainerView:DevExpress.Android.CollectionView.Swipes.SwipeItemContainerView",
					"com/devexpress/dxlistview/swipes/SwipeItemContainerView$WhenMappings:DevExpress.Android.CollectionView.Swipes.SwipeItemContainerView/WhenMappings",
					"com/devexpress/dxlistview/swipes/SwipeItemsInfo:DevExpress.Android.CollectionView.Swipes.SwipeItemsInfo",
					"com/devexpress/dxlistview/swipes/SwipeItemsLayout:DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout",
					"com/devexpress/dxlistview/swipes/SwipeItemsLayout$Companion:DevExpress.Android.CollectionView.Swipes.SwipeItemsLayout/CompanionStatic",
					"com/devexpress/dxlistview/swipes/SwipeItemsPanel:DevExpress.Android.CollectionView.Swipes.SwipeItemsPanel",
					"com/devexpress/dxlistview/swipes/SwipeViewManager:DevExpress.Android.CollectionView.Swipes.SwipeViewManager",
					"com/devexpress/dxlistview/swipes/SwipesManager:DevExpress.Android.CollectionView.Swipes.SwipesManager",
					"com/devexpress/dxlistview/swipes/VerticalSwipeItemsLayout:DevExpress.Android.CollectionView.Swipes.VerticalSwipeItemsLayout"
				};
			}
			// Both this package and core have a MotionDirection class; each maps to its own
			// managed type in a different namespace, because each package is looked up only in its
			// own table.
			return Lookup (package_com_devexpress_dxlistview_swipes_mappings, klass);
		}

		/// <summary>
		/// Serves the views subpackage, which has two item view classes.
		/// </summary>
		static System.Type lookup_com_devexpress_dxlistview_views_package (string klass)
		{
			// The table is built the first time this delegate runs.
			if (package_com_devexpress_dxlistview_views_mappings == null) {
				package_com_devexpress_dxlistview_views_mappings = new string [] {
					"com/devexpress/dxlistview/views/ItemContainerView:DevExpress.Android.CollectionView.Views.ItemContainerView",
					"com/devexpress/dxlistview/views/LoadMoreItemView:DevExpress.Android.CollectionView.Views.LoadMoreItemView"
				};
			}
			// The views table is searched the same way as the other five through the shared Lookup
			// helper.
			return Lookup (package_com_devexpress_dxlistview_views_mappings, klass);
		}
	}
}
