/*
 * Wraps any Java object that implements the CellAppearanceProvider interface so managed code can
 * use it through ICellAppearanceProvider. The constructor first checks that the handle is an
 * instance of that interface. It then keeps a global reference to the object's own class, and
 * Dispose releases that reference. Each member looks up its Java method ID against that class on
 * first use, caches it per instance, and then calls the method through JNIEnv. The static n_
 * callbacks go the other way: they find the managed implementation behind a Java receiver and
 * return its result as a local handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers {
	/// <summary>
	/// Ties this type to the Java interface name. DoNotGenerateAcw means no Java wrapper is emitted
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/utils/providers/CellAppearanceProvider", DoNotGenerateAcw=true)]
	internal class ICellAppearanceProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. This instance owns
		/// it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_isUpdateShouldRequestCustomCellStyle;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for isUpdateShouldRequestCustomCellStyle when the field is null and
		/// returns the cached delegate otherwise.
		/// </summary>
		static Delegate GetIsUpdateShouldRequestCustomCellStyleHandler ()
		{
			if (cb_isUpdateShouldRequestCustomCellStyle == null)
				cb_isUpdateShouldRequestCustomCellStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUpdateShouldRequestCustomCellStyle);
			return cb_isUpdateShouldRequestCustomCellStyle;
		}

		/// <summary>
		/// Java enters here with a borrowed receiver handle. The property value of the managed
		/// implementation is returned as a JNI boolean.
		/// </summary>
		static bool n_IsUpdateShouldRequestCustomCellStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUpdateShouldRequestCustomCellStyle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance, zero until the property is first read.
		/// </summary>
		IntPtr id_isUpdateShouldRequestCustomCellStyle;
		public bool IsUpdateShouldRequestCustomCellStyle {
			get {
				// The lookup is made against the object's concrete class, with signature ()Z for a
				// method that takes no arguments and returns boolean.
				if (id_isUpdateShouldRequestCustomCellStyle == IntPtr.Zero)
					id_isUpdateShouldRequestCustomCellStyle = JNIEnv.GetMethodID (class_ref, "isUpdateShouldRequestCustomCellStyle", "()Z");
				// Calls the Java method on the wrapped object and returns its boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_isUpdateShouldRequestCustomCellStyle);
			}
		}

		static Delegate cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		static Delegate GetGetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		/// <summary>
		/// Resolves the managed implementation and the column model from borrowed handles. The
		/// appearance it produces goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance __ret = __this.GetCellAppearance (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		public unsafe global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GetCellAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0)
		{
			// Looked up once per instance. The signature returns GridCellContainerAppearance,
			// which reaches managed code as IGridCellContainerAppearance.
			if (id_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == IntPtr.Zero)
				id_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNIEnv.GetMethodID (class_ref, "getCellAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;");
			// Single JNI argument built from the column model.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is handed to the wrapper through TransferLocalRef, so
			// the caller does not release it separately.
			var __rm = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (JNIEnv.CallObjectMethod  (Handle, id_getCellAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		static Delegate GetGetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		/// <summary>
		/// Same callback pattern as for getCellAppearance, but the result is the text appearance.
		/// </summary>
		static IntPtr n_GetCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __ret = __this.GetCellTextAppearance (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		public unsafe global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GetCellTextAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0)
		{
			// Lazily resolves getCellTextAppearance against the concrete class and caches the ID
			// on this instance.
			if (id_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == IntPtr.Zero)
				id_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNIEnv.GetMethodID (class_ref, "getCellTextAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Converts the Java GridTextAppearance result into an IGridTextAppearance wrapper that
			// takes ownership of the local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (JNIEnv.CallObjectMethod  (Handle, id_getCellTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Registered under the interface name, so its class handle is the interface and not the
		/// concrete class held in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/utils/providers/CellAppearanceProvider", typeof (ICellAppearanceProviderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Handle of the Java interface class, used by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class captured in the constructor rather than the interface
			// class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed ICellAppearanceProvider for a Java handle. The transfer value decides
		/// who owns that handle.
		/// </summary>
		public static global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.ICellAppearanceProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as part of the constructor initializer, so a handle whose object does not implement
		/// the interface is rejected before the base wrapper takes it. The exception message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.utils.providers.CellAppearanceProvider"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted only when set, and the field is then zeroed so a
		/// repeated Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate before reaching the base constructor, so Handle below
		/// always refers to a validated object.
		/// </summary>
		public ICellAppearanceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields only a local reference, so it is promoted to a global one that
			// outlives the current JNI frame. The local reference is then deleted so it does not
			// stay occupied.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
