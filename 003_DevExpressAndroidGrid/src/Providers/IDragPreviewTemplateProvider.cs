/*
 * Supplies an Android View used as a drag preview from a Context and a row index.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Content;

namespace DevExpress.Android.Grid.Providers
{
	[Register("com/devexpress/dxgrid/providers/DragPreviewTemplateProvider", "", "DevExpress.Android.Grid.Providers.IDragPreviewTemplateProviderInvoker")]
	public interface IDragPreviewTemplateProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The signature "(Landroid/content/Context;I)Landroid/view/View;" fixes the argument
		/// order. The names context and rowIndex are C#-only.
		/// </summary>
		[Register("getDragPreview", "(Landroid/content/Context;I)Landroid/view/View;", "GetGetDragPreview_Landroid_content_Context_IHandler:DevExpress.Android.Grid.Providers.IDragPreviewTemplateProviderInvoker, DevExpress.Android.Grid")]
		View GetDragPreview (global::Android.Content.Context context, int rowIndex);
	}
}
