/*
 * Managed peer for the sealed Java PickerColumnModel, a text-based column type whose only public
 * constructor takes seven arguments, among them a picker data provider and a line-break mode. The
 * constructor turns the two strings into JNI local references and each object argument into its
 * handle or Java null. It then creates the Java object in the start, attach, finish order, deletes
 * the string references afterwards and keeps the object arguments alive past the call. The two
 * provider-factory methods call the Java implementations through abstract dispatch. Their Register
 * attributes name no handler, and the class is sealed, so these calls run only from managed code
 * into Java.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace DevExpress.Android.Grid.Models.Columns {

	/// <summary>
	///  <para>A column model that manages the appearance and behaviors of picker-based columns.</para>
	/// </summary>
	/// <remarks>
	///  <para>A column model that manages the appearance and behaviors of picker-based columns.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/models/columns/PickerColumnModel", DoNotGenerateAcw=true)]
	public sealed class PickerColumnModel : global::DevExpress.Android.Grid.Models.Columns.TextColumnModelBase {
		/// <summary>
		/// This member table is shared by all instances and bound to the Java class name.
		/// class_ref, the threshold properties, the constructor and both factory methods resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/models/columns/PickerColumnModel", typeof (PickerColumnModel));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This wraps an existing Java reference without creating an object. Being internal, it can
		/// only be called from within this assembly.
		/// </summary>
		internal PickerColumnModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Creates the picker-based column model instance.</para>
		/// </summary>
		/// <java-name>
		/// com.devexpress.dxgrid.models.columns.PickerColumnModel
		/// </java-name>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='PickerColumnModel']/constructor[@name='PickerColumnModel' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.devexpress.dxgrid.models.GridLength'] and parameter[4][@type='com.devexpress.dxgrid.models.ColumnSortOrder'] and parameter[5][@type='com.devexpress.dxgrid.models.FixedStyle'] and parameter[6][@type='com.devexpress.dxgrid.providers.PickerDataProvider'] and parameter[7][@type='com.devexpress.dxgrid.models.LineBreakMode']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/providers/PickerDataProvider;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", "")]
		public unsafe PickerColumnModel (string fieldName, string caption, global::DevExpress.Android.Grid.Models.GridLength gridColumnWidth, global::DevExpress.Android.Grid.Models.ColumnSortOrder sortOrder, global::DevExpress.Android.Grid.Models.FixedStyle fixedStyle, global::DevExpress.Android.Grid.Providers.IPickerDataProvider pickerDataProvider, global::DevExpress.Android.Grid.Models.LineBreakMode lineBreakMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, construction stops so that no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// These two local references are deleted in the finally block whether or not creation
			// succeeds.
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);
			IntPtr native_caption = JNIEnv.NewString (caption);
			try {
				// The seven slots follow the Java constructor's parameter order. That order must
				// match the signature string passed to both create calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_fieldName);
				__args [1] = new JniArgumentValue (native_caption);
				__args [2] = new JniArgumentValue ((gridColumnWidth == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gridColumnWidth).Handle);
				__args [3] = new JniArgumentValue ((sortOrder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortOrder).Handle);
				__args [4] = new JniArgumentValue ((fixedStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fixedStyle).Handle);
				// pickerDataProvider is an interface, so it is cast to Java.Lang.Object to get its
				// handle. Callers must therefore pass an object that derives from
				// Java.Lang.Object, or null for a Java null.
				__args [5] = new JniArgumentValue ((pickerDataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pickerDataProvider).Handle);
				__args [6] = new JniArgumentValue ((lineBreakMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineBreakMode).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/providers/PickerDataProvider;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this.GetType (), __args);
				// Attaching the handle between the start and finish calls ties this instance to
				// its Java object before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/devexpress/dxgrid/models/GridLength;Lcom/devexpress/dxgrid/models/ColumnSortOrder;Lcom/devexpress/dxgrid/models/FixedStyle;Lcom/devexpress/dxgrid/providers/PickerDataProvider;Lcom/devexpress/dxgrid/models/LineBreakMode;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fieldName);
				JNIEnv.DeleteLocalRef (native_caption);
						// Each non-null object argument is kept reachable until the Java
						// constructor has returned, so its handle stays valid throughout the call.
						if (gridColumnWidth != null)
							GC.KeepAlive (gridColumnWidth);
						if (sortOrder != null)
							GC.KeepAlive (sortOrder);
						if (fixedStyle != null)
							GC.KeepAlive (fixedStyle);
						if (pickerDataProvider != null)
							GC.KeepAlive (pickerDataProvider);
						if (lineBreakMode != null)
							GC.KeepAlive (lineBreakMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='PickerColumnModel']/method[@name='createEditViewProvider' and count(parameter)=0]"
		[Register ("createEditViewProvider", "()Lcom/devexpress/dxgrid/providers/EditViewProvider;", "")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IEditViewProvider CreateEditViewProvider ()
		{
			const string __id = "createEditViewProvider.()Lcom/devexpress/dxgrid/providers/EditViewProvider;";
			try {
				// Abstract dispatch runs the Java object's own implementation. The returned local
				// reference is taken over by the wrapper, and a null Java result becomes null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IEditViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.dxgrid.models.columns']/class[@name='PickerColumnModel']/method[@name='createViewProvider' and count(parameter)=0]"
		[Register ("createViewProvider", "()Lcom/devexpress/dxgrid/providers/ViewProvider;", "")]
		protected override unsafe global::DevExpress.Android.Grid.Providers.IViewProvider CreateViewProvider ()
		{
			const string __id = "createViewProvider.()Lcom/devexpress/dxgrid/providers/ViewProvider;";
			try {
				// This is the same abstract call and result handling, keyed by the
				// createViewProvider signature.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IViewProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
