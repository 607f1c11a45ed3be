/*
 * A concrete, managed subclass of the abstract GridColumnModel that wraps an existing Java object,
 * so managed code can call that object's abstract provider-factory methods. Both factory overrides
 * look up the Java method by name and JNI signature through one static member table that every
 * instance shares. Each returns the Java result wrapped as a managed provider interface.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Columns {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/GridColumnModel", DoNotGenerateAcw=true)]
	internal class GridColumnModelInvoker : DevExpress.Android.Grid.Models.Columns.GridColumnModel {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']"
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/dxgrid/models/columns/GridColumnModel", typeof (GridColumnModelInvoker));
		
		/// <summary>
		/// This only wraps a Java reference that already exists; no Java object is created. The
		/// transfer value tells the base class whether to take over the incoming reference.
		/// </summary>
		public GridColumnModelInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "GetCreateEditViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IEditViewProvider CreateEditViewProvider ()
		{
			// The key joins the Java method name and its JNI signature. It must match the Register
			// attribute above, or the lookup finds no Java method.
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			try {
				// Abstract dispatch runs whatever implementation the Java object's own runtime
				// class provides; no arguments are passed, hence null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='GridColumnModel']/method[@name='createViewProvider' and count(parameter)=0]"
		[Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "GetCreateViewProviderHandler")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IViewProvider CreateViewProvider ()
		{
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// This is the same pattern as CreateEditViewProvider, keyed by the
				// createViewProvider signature.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
