/*
 * Gives C# code a view of a Java visitor that has one visit callback for each of five column model
 * classes. The Register attribute on each member ties it to a Java name and a JNI signature. Its
 * third argument names the invoker type and handler used to route calls between Java and C#. Every
 * overload shares the Java name visit and differs only in its argument's class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Interfaces
{
	/// <summary>
	/// On a type, the signature argument is empty. The connector names the invoker type used when a
	/// Java object implementing this interface reaches C#.
	/// </summary>
	[Register("com/devexpress/dxgrid/interfaces/IColumnVisitor", "", "DevExpress.Android.Grid.Interfaces.IColumnVisitorInvoker")]
	public interface IColumnVisitor : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// "(L…/CheckBoxColumnModel;)V" means one argument of that Java class and a void return.
		/// </summary>
		[Register("visit", "(Lcom/devexpress/dxgrid/models/columns/CheckBoxColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_CheckBoxColumnModel_Handler:DevExpress.Android.Grid.Interfaces.IColumnVisitorInvoker, DevExpress.Android.Grid")]
		void Visit (DevExpress.Android.Grid.Models.Columns.CheckBoxColumnModel p0);

		[Register("visit", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler:DevExpress.Android.Grid.Interfaces.IColumnVisitorInvoker, DevExpress.Android.Grid")]
		void Visit (DevExpress.Android.Grid.Models.Columns.GridColumnModel p0);

		[Register("visit", "(Lcom/devexpress/dxgrid/models/columns/ImageColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_ImageColumnModel_Handler:DevExpress.Android.Grid.Interfaces.IColumnVisitorInvoker, DevExpress.Android.Grid")]
		void Visit (DevExpress.Android.Grid.Models.Columns.ImageColumnModel p0);

		[Register("visit", "(Lcom/devexpress/dxgrid/models/columns/TemplateColumnModel;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_TemplateColumnModel_Handler:DevExpress.Android.Grid.Interfaces.IColumnVisitorInvoker, DevExpress.Android.Grid")]
		void Visit (DevExpress.Android.Grid.Models.Columns.TemplateColumnModel p0);

		/// <summary>
		/// Java resolves overloads at compile time, so a call site reaches this overload when its
		/// argument's declared Java type selects TextColumnModelBase.
		/// </summary>
		[Register("visit", "(Lcom/devexpress/dxgrid/models/columns/TextColumnModelBase;)V", "GetVisit_Lcom_devexpress_dxgrid_models_columns_TextColumnModelBase_Handler:DevExpress.Android.Grid.Interfaces.IColumnVisitorInvoker, DevExpress.Android.Grid")]
		void Visit (DevExpress.Android.Grid.Models.Columns.TextColumnModelBase p0);
	}
}
