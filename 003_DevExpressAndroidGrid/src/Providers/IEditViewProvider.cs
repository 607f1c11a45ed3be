/*
 * Describes a Java provider of editor views. getEditableView builds a View from a Context and an
 * int. submitEditValue takes a View and an int and returns a string. open, updateContent and two
 * updateAppearance overloads are void callbacks that take an int. setRequestUpdateRunnable hands
 * the provider a Java Runnable along with an int.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Content;

namespace DevExpress.Android.Grid.Providers
{
	[Register("com/devexpress/dxgrid/providers/EditViewProvider", "", "DevExpress.Android.Grid.Providers.IEditViewProviderInvoker")]
	public interface IEditViewProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// A Java boolean getter named isPaddingInEditor maps to a read-only C# property, with
		/// Register placed on get.
		/// </summary>
		bool IsPaddingInEditor {
			[Register("isPaddingInEditor", "()Z", "GetIsPaddingInEditorHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, DevExpress.Android.Grid")]
			get;
		}

		[Register("getEditableView", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetEditableView_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, DevExpress.Android.Grid")]
		View GetEditableView (global::Android.Content.Context p0, int p1);

		/// <summary>
		/// "(ZI)V" means a boolean, then an int, and no return value.
		/// </summary>
		[Register("open", "(ZI)V", "GetOpen_ZIHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, DevExpress.Android.Grid")]
		void Open (bool p0, int p1);

		/// <summary>
		/// Java.Lang.IRunnable is the binding of java.lang.Runnable, so the implementer receives a
		/// Java object it can call Run on.
		/// </summary>
		[Register("setRequestUpdateRunnable", "(Ljava/lang/Runnable;I)V", "GetSetRequestUpdateRunnable_Ljava_lang_Runnable_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, DevExpress.Android.Grid")]
		void SetRequestUpdateRunnable (Java.Lang.IRunnable p0, int p1);

		/// <summary>
		/// Takes a View and an int and returns a string, per
		/// "(Landroid/view/View;I)Ljava/lang/String;".
		/// </summary>
		[Register("submitEditValue", "(Landroid/view/View;I)Ljava/lang/String;", "GetSubmitEditValue_Landroid_view_View_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, DevExpress.Android.Grid")]
		string SubmitEditValue (global::Android.Views.View p0, int p1);

		/// <summary>
		/// The two updateAppearance overloads differ only by this leading AppearanceBase argument.
		/// </summary>
		[Register("updateAppearance", "(Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V", "GetUpdateAppearance_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, DevExpress.Android.Grid")]
		void UpdateAppearance (DevExpress.Android.Grid.Models.Appearance.AppearanceBase p0, int p1);

		[Register("updateAppearance", "(I)V", "GetUpdateAppearance_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, DevExpress.Android.Grid")]
		void UpdateAppearance (int p0);

		[Register("updateContent", "(I)V", "GetUpdateContent_IHandler:DevExpress.Android.Grid.Providers.IEditViewProviderInvoker, DevExpress.Android.Grid")]
		void UpdateContent (int p0);
	}
}
