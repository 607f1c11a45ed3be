/*
 * Declares a Java-backed interface whose single read-only getter returns a GridCellContainer view.
 * Its Register attributes bind the getter to getCellContainer and name
 * ICellContainerCreatorInvoker as the wrapper for Java implementations.
 */
using Android.Runtime;

namespace DevExpress.Android.Grid.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.interfaces']/interface[@name='CellContainerCreator']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/interfaces/CellContainerCreator", "", "DevExpress.Android.Grid.Interfaces.ICellContainerCreatorInvoker")]
	public interface ICellContainerCreator : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.interfaces']/interface[@name='CellContainerCreator']/method[@name='getCellContainer' and count(parameter)=0]"
		global::DevExpress.Android.Grid.Views.GridCellContainer CellContainer {
			// The signature returns an object reference of the Java GridCellContainer class.
			[Register ("getCellContainer", "()Lcom/devexpress/dxgrid/views/GridCellContainer;", "GetGetCellContainerHandler:DevExpress.Android.Grid.Interfaces.ICellContainerCreatorInvoker, DevExpress.Android.Grid")]
			get;
		}

	}
}
