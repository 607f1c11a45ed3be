/*
 * Declares a tab-control adapter as a .NET interface over a Java interface. It exposes an item
 * count, a fragment manager slot, fragments, content views and header models, along with
 * registration of item-change listeners. Each member's Register attribute names the Java method,
 * its JNI signature, and the static handler on ITabControlAdapterInvoker that Java calls are
 * routed through.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using DevExpress.Android.Navigation.Tabs.Models;

namespace DevExpress.Android.Navigation.Tabcontrol {
	[Register ("com/devexpress/navigation/tabcontrol/ITabControlAdapter", "", "DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker")]
	public partial interface ITabControlAdapter : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Typed as plain Java.Lang.Object (signature "Ljava/lang/Object;"), so callers must cast
		/// both the value they get and the value they set.
		/// </summary>
		Java.Lang.Object FragmentManager {
			[Register ("getFragmentManager", "()Ljava/lang/Object;", "GetGetFragmentManagerHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
			get;
			[Register ("setFragmentManager", "(Ljava/lang/Object;)V", "GetSetFragmentManager_Ljava_lang_Object_Handler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
			set;
		}

		/// <summary>
		/// Read-only flag, mapped to Java's isFragmentAdapter returning a boolean ("()Z").
		/// </summary>
		bool IsFragmentAdapter {
			[Register ("isFragmentAdapter", "()Z", "GetIsFragmentAdapterHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
			get;
		}

		/// <summary>
		/// Item count from getItemsCount; the int indexes passed to GetFragment, GetHeaderView and
		/// GetView refer to these items.
		/// </summary>
		int ItemsCount {
			[Register ("getItemsCount", "()I", "GetGetItemsCountHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
			get;
		}

		/// <summary>
		/// Takes the listener interface declared alongside this one; for example, an
		/// IItemsChangedListenerImplementor can be passed to turn Java callbacks into .NET handler
		/// calls.
		/// </summary>
		[Register ("addItemsSetChangedListener", "(Lcom/devexpress/navigation/tabcontrol/ITabControlAdapter$ItemsChangedListener;)V", "GetAddItemsSetChangedListener_Lcom_devexpress_navigation_tabcontrol_ITabControlAdapter_ItemsChangedListener_Handler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
		void AddItemsSetChangedListener (ITabControlAdapter.IItemsChangedListener p0);

		/// <summary>
		/// The Java method takes no arguments and returns void ("()V").
		/// </summary>
		[Register ("clearItemsSetChangedListener", "()V", "GetClearItemsSetChangedListenerHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
		void ClearItemsSetChangedListener ();

		/// <summary>
		/// Takes an int and returns a plain Java object, per the "(I)Ljava/lang/Object;" signature.
		/// </summary>
		[Register ("getFragment", "(I)Ljava/lang/Object;", "GetGetFragment_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
		Java.Lang.Object GetFragment (int p0);

		/// <summary>
		/// Takes a parent ViewGroup and an int, and returns a HeaderItemModel rather than a View,
		/// despite the method name.
		/// </summary>
		[Register ("getHeaderView", "(Landroid/view/ViewGroup;I)Lcom/devexpress/navigation/tabs/models/HeaderItemModel;", "GetGetHeaderView_Landroid_view_ViewGroup_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
		HeaderItemModel GetHeaderView (ViewGroup p0, int p1);

		/// <summary>
		/// The Java method returns a java.util.List, which is exposed here as
		/// IList&lt;HeaderItemModel&gt;.
		/// </summary>
		[Register ("getHeaderViews", "(Landroid/view/ViewGroup;)Ljava/util/List;", "GetGetHeaderViews_Landroid_view_ViewGroup_Handler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
		IList<HeaderItemModel> GetHeaderViews (ViewGroup p0);

		/// <summary>
		/// Takes a parent ViewGroup and an int, and returns an Android View, per the signature.
		/// </summary>
		[Register ("getView", "(Landroid/view/ViewGroup;I)Landroid/view/View;", "GetGetView_Landroid_view_ViewGroup_IHandler:DevExpress.Android.Navigation.Tabcontrol.ITabControlAdapterInvoker, DevExpress.Android.Navigation")]
		View GetView (ViewGroup p0, int p1);
	}
}
