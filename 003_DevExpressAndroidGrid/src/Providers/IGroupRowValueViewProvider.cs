/*
 * Splits a Java group-row value provider into a base and a derived interface. The base holds
 * getView and updateView, and the derived interface adds canUpdate. getView takes a Context and an
 * int. updateView also takes an existing View, and canUpdate takes only an int.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Content;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// Inherits IGroupRowValueViewProviderBase, so an implementer must supply GetView and
	/// UpdateView as well as CanUpdate.
	/// </summary>
	[Register("com/devexpress/dxgrid/providers/GroupRowValueViewProvider", "", "DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderInvoker")]
	public interface IGroupRowValueViewProvider : IGroupRowValueViewProviderBase, IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// "(I)Z" means an int in and a boolean out.
		/// </summary>
		[Register("canUpdate", "(I)Z", "GetCanUpdate_IHandler:DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderInvoker, DevExpress.Android.Grid")]
		bool CanUpdate (int p0);
	}

	[Register("com/devexpress/dxgrid/providers/GroupRowValueViewProviderBase", "", "DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBaseInvoker")]
	public interface IGroupRowValueViewProviderBase : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Returns a View for a Context and an int, per
		/// "(Landroid/content/Context;I)Landroid/view/View;".
		/// </summary>
		[Register("getView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBaseInvoker, DevExpress.Android.Grid")]
		View GetView (global::Android.Content.Context p0, int p1);

		/// <summary>
		/// The Java signature orders the arguments Context, View, int and returns void.
		/// </summary>
		[Register("updateView", "(Landroid/content/Context;Landroid/view/View;I)V", "GetUpdateView_Landroid_content_Context_Landroid_view_View_IHandler:DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBaseInvoker, DevExpress.Android.Grid")]
		void UpdateView (global::Android.Content.Context p0, global::Android.Views.View p1, int p2);
	}
}
