/*
 * Managed peer of the Java image-cell view provider class, extending NativeViewProviderBase. The
 * public constructor creates the Java object only when no handle is bound yet, and the protected
 * constructor wraps an existing handle. RequestView, UpdateAppearance and UpdateContent each call
 * their Java method through the peer member table, using a "name.signature" key. Each has a
 * matching n_ callback that Java invokes for a managed override: it unwraps the arguments and
 * calls the managed method. GC.KeepAlive in every finally keeps the argument wrappers alive until
 * the native call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/ImageCellViewProvider", DoNotGenerateAcw=true)]
	public class ImageCellViewProvider : DevExpress.Android.Grid.Providers.NativeViewProviderBase {
		/// <summary>
		/// Unlike the invokers, class_ref here is static: it is the class of this Java type, shared
		/// by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/ImageCellViewProvider", typeof (ImageCellViewProvider));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the static class of this type, so all instances share one threshold class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over and
		/// releases that reference.
		/// </summary>
		protected ImageCellViewProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageCellViewProvider () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle present at this point means a Java object is already bound to this
			// instance, so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so a managed subclass gets a Java object of its own
			// registered type. SetHandle binds this instance to the new reference between the two
			// steps and takes ownership of the local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate cache filled on the first request by the getter below.
		/// </summary>
		static Delegate cb_requestView_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetRequestView_Landroid_content_Context_IHandler ()
		{
			if (cb_requestView_Landroid_content_Context_I == null)
				cb_requestView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RequestView_Landroid_content_Context_I);
			return cb_requestView_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java calls this when requestView reaches a managed instance; the ! asserts that the peer
		/// lookup found one, and the View result goes back as a new local reference.
		/// </summary>
		static IntPtr n_RequestView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int rowIndex)
		{
			global::DevExpress.Android.Grid.Providers.ImageCellViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ImageCellViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RequestView (context, rowIndex));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("requestView", "(Landroid/content/Context;I)Landroid/view/View;", "GetRequestView_Landroid_content_Context_IHandler")]
		public override unsafe global::Android.Views.View? RequestView (global::Android.Content.Context? context, int rowIndex)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (rowIndex);
				// The key combines the Java name and signature to select the method; the returned
				// local reference is taken over by GetObject below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("requestView.(Landroid/content/Context;I)Landroid/view/View;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper from being collected and its handle released while the
				// native call is still using it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed updateAppearance path, created once and cached.
		/// </summary>
		static Delegate cb_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I;
#pragma warning disable 0169
		static Delegate GetUpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_IHandler ()
		{
			if (cb_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I == null)
				cb_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_UpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I);
			return cb_updateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I;
		}

		/// <summary>
		/// Unwraps view, column model and appearance with DoNotTransfer, since Java keeps
		/// ownership, then calls the managed UpdateAppearance.
		/// </summary>
		static void n_UpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_columnModel, IntPtr native_customAppearance, int rowIndex)
		{
			global::DevExpress.Android.Grid.Providers.ImageCellViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ImageCellViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Columns.GridColumnModel> (native_columnModel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase? customAppearance = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase> (native_customAppearance, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateAppearance (view, columnModel, customAppearance, rowIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateAppearance", "(Landroid/view/View;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V", "GetUpdateAppearance_Landroid_view_View_Lcom_devexpress_dxgrid_models_columns_GridColumnModel_Lcom_devexpress_dxgrid_models_appearance_AppearanceBase_IHandler")]
		public override unsafe void UpdateAppearance (global::Android.Views.View? view, global::DevExpress.Android.Grid.Models.Columns.GridColumnModel? columnModel, global::DevExpress.Android.Grid.Models.Appearance.AppearanceBase? customAppearance, int rowIndex)
		{
			try {
				// Four slots in Java signature order (View, GridColumnModel, AppearanceBase, int);
				// null references are sent as zero handles.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((columnModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) columnModel).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((customAppearance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customAppearance).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAppearance.(Landroid/view/View;Lcom/devexpress/dxgrid/models/columns/GridColumnModel;Lcom/devexpress/dxgrid/models/appearance/AppearanceBase;I)V", this, __args);
			} finally {
				// All three reference arguments are kept alive, because their handles were read
				// into the argument slots before the call.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (columnModel);
				global::System.GC.KeepAlive (customAppearance);
			}
		}

		static Delegate cb_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetUpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_IHandler ()
		{
			if (cb_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I == null)
				cb_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_UpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I);
			return cb_updateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I;
		}

		/// <summary>
		/// fieldName is read with DoNotTransfer because the Java caller still owns that string
		/// reference; a managed string copy is passed on.
		/// </summary>
		static void n_UpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_dataProvider, IntPtr native_fieldName, int rowIndex)
		{
			global::DevExpress.Android.Grid.Providers.ImageCellViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.ImageCellViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Android.Grid.Providers.IDataProvider? dataProvider = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IDataProvider> (native_dataProvider, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? fieldName = global::Android.Runtime.JNIEnv.GetString (native_fieldName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateContent (view, dataProvider, fieldName, rowIndex);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("updateContent", "(Landroid/view/View;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/lang/String;I)V", "GetUpdateContent_Landroid_view_View_Lcom_devexpress_dxgrid_providers_DataProvider_Ljava_lang_String_IHandler")]
		public override unsafe void UpdateContent (global::Android.Views.View? view, global::DevExpress.Android.Grid.Providers.IDataProvider? dataProvider, string? fieldName, int rowIndex)
		{
			// The Java string is created before the try so that the finally can always delete this
			// local reference. The view and data provider need only KeepAlive, because their
			// handles belong to their wrappers.
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The data provider is cast to Java.Lang.Object to read its handle, so any
				// implementation passed here must be a Java-backed object.
				__args [1] = new global::Java.Interop.JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [3] = new global::Java.Interop.JniArgumentValue (rowIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateContent.(Landroid/view/View;Lcom/devexpress/dxgrid/providers/DataProvider;Ljava/lang/String;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (dataProvider);
			}
		}

	}
}
