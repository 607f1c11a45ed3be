/*
 * Wraps a Java object that implements the total summary appearance provider so managed code can
 * call its two methods through ITotalSummaryAppearanceProvider. Construction validates the
 * handle's Java type and keeps a global reference to its runtime class. Each call resolves its
 * method ID against that class once per instance, packs the arguments into a stack JValue array
 * and wraps the returned Java object. The static handlers and n_ methods carry the reverse path,
 * when Java calls a managed implementation: they convert handles to managed objects and return
 * results as local references.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Appearance.Providers {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/providers/TotalSummaryAppearanceProvider", DoNotGenerateAcw=true)]
	internal class ITotalSummaryAppearanceProviderInvoker : Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider {
		/// <summary>
		/// _members ties this type to its Java interface name, and JniPeerMembers and ThresholdType
		/// expose it. java_class_ref, its class handle, is what Validate checks instances against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/providers/TotalSummaryAppearanceProvider", typeof (ITotalSummaryAppearanceProviderInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass returns the object's own runtime class held in class_ref, not the
		/// interface class in _members. The method ID lookups below use that same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any Java class implementing the interface. On failure, the
			// message names the handle's actual Java class and the expected interface.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.appearance.providers.TotalSummaryAppearanceProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the argument to the base constructor, before the body, so class_ref is
		/// only created for a handle that passed the type check.
		/// </summary>
		public ITotalSummaryAppearanceProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getSummaryAppearance_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// This hands the runtime a delegate of type _JniMarshal_PPLI_L, matching (env, this,
		/// context handle, int) returning a handle. It is created once and kept in a static field.
		/// </summary>
		static Delegate GetGetSummaryAppearance_Landroid_content_Context_IHandler ()
		{
			if (cb_getSummaryAppearance_Landroid_content_Context_I == null)
				cb_getSummaryAppearance_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetSummaryAppearance_Landroid_content_Context_I);
			return cb_getSummaryAppearance_Landroid_content_Context_I;
		}

		static IntPtr n_GetSummaryAppearance_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Handles from Java are borrowed, so DoNotTransfer leaves their ownership with the JNI
			// call. The managed result is returned as a new local reference that Java receives.
			global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSummaryAppearance (p0!, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSummaryAppearance_Landroid_content_Context_I;
		public unsafe global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GetSummaryAppearance (global::Android.Content.Context p0, int p1)
		{
			if (id_getSummaryAppearance_Landroid_content_Context_I == IntPtr.Zero)
				id_getSummaryAppearance_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getSummaryAppearance", "(Landroid/content/Context;I)Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;");
			// The stack array holds the arguments in Java parameter order, the Context at index 0
			// and the int at index 1. stackalloc needs the unsafe modifier on the method.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallObjectMethod yields a local reference, and TransferLocalRef hands it to the
			// returned wrapper, which then owns and releases it.
			global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (JNIEnv.CallObjectMethod (Handle, id_getSummaryAppearance_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		static Delegate? cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
#pragma warning disable 0169
		/// <summary>
		/// This follows the same pattern as the summary handler, but with _JniMarshal_PPL_L for one
		/// object argument and an object result.
		/// </summary>
		static Delegate GetGetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Handler ()
		{
			if (cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == null)
				cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_);
			return cb_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		}

		static IntPtr n_GetSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.ITotalSummaryAppearanceProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSummaryTextAppearance (p0!));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_;
		public unsafe global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GetSummaryTextAppearance (global::DevExpress.Android.Grid.Models.Columns.GridColumnModel p0)
		{
			// The ID is resolved lazily like the other one: zero means not looked up, and the full
			// JNI signature string must match the Java method exactly.
			if (id_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ == IntPtr.Zero)
				id_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_ = JNIEnv.GetMethodID (class_ref, "getSummaryTextAppearance", "(Lcom/devexpress/dxgrid/models/columns/GridColumnModel;)Lcom/devexpress/dxgrid/appearance/GridTextAppearance;");
			// One slot holds the column model, and the result is wrapped with TransferLocalRef
			// just as in GetSummaryAppearance.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::DevExpress.Android.Grid.Appearance.IGridTextAppearance __ret = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getSummaryTextAppearance_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

	}
}
