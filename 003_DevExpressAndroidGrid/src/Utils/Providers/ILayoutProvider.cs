/*
 * Exposes the Java LayoutProvider type to managed code, binding each member by the Java name and
 * JNI signature in its Register attribute. StartDrag receives the dragged View and FinishDrag
 * takes no argument, so whatever a drag needs between the two calls is held by the implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers
{
	/// <summary>
	/// <para>ILayoutProvider.</para>
	/// </summary>
	[Register("com/devexpress/dxgrid/utils/providers/LayoutProvider", "", "DevExpress.Android.Grid.Utils.Providers.ILayoutProviderInvoker")]
	public interface ILayoutProvider : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// <para>Returns default row height.</para>
		/// </summary>
		int DefaultRowHeight
		{
			[Register("getDefaultRowHeight", "()I", "GetGetDefaultRowHeightHandler:DevExpress.Android.Grid.Utils.Providers.ILayoutProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Returns did structure changed.</para>
		/// </summary>
		bool DidStructureChanged
		{
			// Signature "()Z" maps a Java boolean getter to this read-only C# bool; no setter is
			// registered, so callers cannot reset the flag through this interface.
			[Register("getDidStructureChanged", "()Z", "GetGetDidStructureChangedHandler:DevExpress.Android.Grid.Utils.Providers.ILayoutProviderInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// <para>Finishes drag.</para>
		/// </summary>
		[Register("finishDrag", "()V", "GetFinishDragHandler:DevExpress.Android.Grid.Utils.Providers.ILayoutProviderInvoker, DevExpress.Android.Grid")]
		void FinishDrag();
		/// <summary>
		/// <para>Starts drag.</para>
		/// </summary>
		/// <param name="p0">
		/// <para>Drag view.</para>
		/// </param>
		[Register("startDrag", "(Landroid/view/View;)V", "GetStartDrag_Landroid_view_View_Handler:DevExpress.Android.Grid.Utils.Providers.ILayoutProviderInvoker, DevExpress.Android.Grid")]
		void StartDrag(global::Android.Views.View p0);
	}
}
