using Android.Runtime;

namespace DevExpress.Android.Grid.Editform {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/interface[@name='TouchCallback']"
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/editform/TouchCallback", "", "DevExpress.Android.Grid.Editform.ITouchCallbackInvoker")]
	public interface ITouchCallback : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.editform']/interface[@name='TouchCallback']/method[@name='touch' and count(parameter)=1 and parameter[1][@type='com.devexpress.dxgrid.editform.GridEditFormItemView']]"
		[Register ("touch", "(Lcom/devexpress/dxgrid/editform/GridEditFormItemView;)V", "GetTouch_Lcom_devexpress_dxgrid_editform_GridEditFormItemView_Handler:DevExpress.Android.Grid.Editform.ITouchCallbackInvoker, DevExpress.Android.Grid")]
		void Touch (global::DevExpress.Android.Grid.Editform.GridEditFormItemView p0);

	}
}
