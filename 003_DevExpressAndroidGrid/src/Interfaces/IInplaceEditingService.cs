/*
 * Models a Java in-place editing service with a start call, a finish call and a tap call.
 * startInplaceEditing takes a Context, a Runnable, a CellContainerCreator and two ints.
 * finishInplaceEditing takes a boolean. tap takes two ints and two floats. Three read-only
 * properties report two int indexes and a GridCellContainer. Both start and finish return a Java
 * boolean.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Interfaces
{
	[Register("com/devexpress/dxgrid/interfaces/InplaceEditingService", "", "DevExpress.Android.Grid.Interfaces.IInplaceEditingServiceInvoker")]
	public interface IInplaceEditingService : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Register sits on get, so the Java getter getInplaceEditingColumnIndex maps to a
		/// read-only C# property.
		/// </summary>
		int InplaceEditingColumnIndex {
			[Register("getInplaceEditingColumnIndex", "()I", "GetGetInplaceEditingColumnIndexHandler:DevExpress.Android.Grid.Interfaces.IInplaceEditingServiceInvoker, DevExpress.Android.Grid")]
			get;
		}
		int InplaceEditingRowIndex {
			[Register("getInplaceEditingRowIndex", "()I", "GetGetInplaceEditingRowIndexHandler:DevExpress.Android.Grid.Interfaces.IInplaceEditingServiceInvoker, DevExpress.Android.Grid")]
			get;
		}
		/// <summary>
		/// Returns the Java type com/devexpress/dxgrid/views/GridCellContainer, seen in C# as
		/// DevExpress.Android.Grid.Views.GridCellContainer.
		/// </summary>
		DevExpress.Android.Grid.Views.GridCellContainer InplaceEditorContainer {
			[Register("getInplaceEditorContainer", "()Lcom/devexpress/dxgrid/views/GridCellContainer;", "GetGetInplaceEditorContainerHandler:DevExpress.Android.Grid.Interfaces.IInplaceEditingServiceInvoker, DevExpress.Android.Grid")]
			get;
		}

		/// <summary>
		/// "(Z)Z" means one boolean in and one boolean out.
		/// </summary>
		[Register("finishInplaceEditing", "(Z)Z", "GetFinishInplaceEditing_ZHandler:DevExpress.Android.Grid.Interfaces.IInplaceEditingServiceInvoker, DevExpress.Android.Grid")]
		bool FinishInplaceEditing (bool p0);

		/// <summary>
		/// The JNI signature fixes the argument order: Context, Runnable, CellContainerCreator,
		/// int, int. ICellContainerCreator is the C# side of
		/// com/devexpress/dxgrid/interfaces/CellContainerCreator.
		/// </summary>
		[Register("startInplaceEditing", "(Landroid/content/Context;Ljava/lang/Runnable;Lcom/devexpress/dxgrid/interfaces/CellContainerCreator;II)Z", "GetStartInplaceEditing_Landroid_content_Context_Ljava_lang_Runnable_Lcom_devexpress_dxgrid_interfaces_CellContainerCreator_IIHandler:DevExpress.Android.Grid.Interfaces.IInplaceEditingServiceInvoker, DevExpress.Android.Grid")]
		bool StartInplaceEditing (global::Android.Content.Context p0, Java.Lang.IRunnable p1, ICellContainerCreator p2, int p3, int p4);

		/// <summary>
		/// "(IIFF)V" means two ints, then two floats, with no return value.
		/// </summary>
		[Register("tap", "(IIFF)V", "GetTap_IIFFHandler:DevExpress.Android.Grid.Interfaces.IInplaceEditingServiceInvoker, DevExpress.Android.Grid")]
		void Tap (int p0, int p1, float p2, float p3);
	}
}
