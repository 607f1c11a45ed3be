/*
 * Mirrors the group-row value provider's shape under different Java types.
 * GroupRowViewProviderBase holds getView and updateView, and GroupRowViewProvider adds canUpdate.
 * All three methods have the same JNI signatures as their counterparts in that provider.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Content;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// Because this interface inherits IGroupRowViewProviderBase, implementers supply all three
	/// methods.
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/GroupRowViewProvider", "", "DevExpress.Android.Grid.Providers.IGroupRowViewProviderInvoker")]
	public interface IGroupRowViewProvider : IGroupRowViewProviderBase, IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// "(I)Z" means an int in and a boolean out.
		/// </summary>
		[Register("canUpdate", "(I)Z", "GetCanUpdate_IHandler:DevExpress.Android.Grid.Providers.IGroupRowViewProviderInvoker, DevExpress.Android.Grid")]
		bool CanUpdate (int p0);
	}

	[Register("com/devexpress/dxgrid/providers/GroupRowViewProviderBase", "", "DevExpress.Android.Grid.Providers.IGroupRowViewProviderBaseInvoker")]
	public interface IGroupRowViewProviderBase : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Takes a Context and an int and returns a View.
		/// </summary>
		[Register("getView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IGroupRowViewProviderBaseInvoker, DevExpress.Android.Grid")]
		View GetView (global::Android.Content.Context p0, int p1);

		/// <summary>
		/// "(Landroid/content/Context;Landroid/view/View;I)V" means Context, View, int, with no
		/// return value.
		/// </summary>
		[Register("updateView", "(Landroid/content/Context;Landroid/view/View;I)V", "GetUpdateView_Landroid_content_Context_Landroid_view_View_IHandler:DevExpress.Android.Grid.Providers.IGroupRowViewProviderBaseInvoker, DevExpress.Android.Grid")]
		void UpdateView (global::Android.Content.Context p0, global::Android.Views.View p1, int p2);
	}
}
