#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// Ties this type to the Java interface name; with DoNotGenerateAcw=true no Java callable
	/// wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/GroupRowViewProvider", DoNotGenerateAcw=true)]
	internal class IGroupRowViewProviderInvoker : Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider {
		/// <summary>
		/// Per-type member table for the Java interface; it supplies the class handle used by
		/// Validate and the managed type returned by ThresholdType.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/providers/GroupRowViewProvider", typeof (IGroupRowViewProviderInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// freed in Dispose; every GetMethodID call in this type depends on it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// The interface's own class handle, needed only for the instance-of test in Validate.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base constructor call, so a handle of an unrelated Java type throws
		/// InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.providers.GroupRowViewProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field back to zero prevents a double delete if Dispose runs more than
			// once.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupRowViewProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference dies with the current JNI frame, so it is copied to a global
			// reference and the local one is deleted right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily created, cached delegate for Java calling canUpdate on a managed implementation.
		/// </summary>
		static Delegate? cb_canUpdate_I;
#pragma warning disable 0169
		static Delegate GetCanUpdate_IHandler ()
		{
			// CreateDelegate wraps the n_ method so managed exceptions are passed back to Java
			// rather than crossing JNI unhandled.
			if (cb_canUpdate_I == null)
				cb_canUpdate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_CanUpdate_I);
			return cb_canUpdate_I;
		}

		static bool n_CanUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer: the receiver handle stays owned by the Java caller.
			global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanUpdate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first CanUpdate call resolves the ID; it is cached per instance because
		/// it comes from this instance's class_ref.
		/// </summary>
		IntPtr id_canUpdate_I;
		public unsafe bool CanUpdate (int p0)
		{
			// (I)Z is one int argument returning a boolean, which CallBooleanMethod hands back
			// unchanged.
			if (id_canUpdate_I == IntPtr.Zero)
				id_canUpdate_I = JNIEnv.GetMethodID (class_ref, "canUpdate", "(I)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			var __rm = global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_canUpdate_I, __args);
			return __rm;
		}

		/// <summary>
		/// Static cache for the getView callback delegate, shared by every instance.
		/// </summary>
		static Delegate? cb_getView_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetView_Landroid_content_Context_IHandler ()
		{
			if (cb_getView_Landroid_content_Context_I == null)
				cb_getView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetView_Landroid_content_Context_I);
			return cb_getView_Landroid_content_Context_I;
		}

		static IntPtr n_GetView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the managed View result into a new local JNI handle for Java to receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up against class_ref on first use, then reused for later calls on this instance.
		/// </summary>
		IntPtr id_getView_Landroid_content_Context_I;
		public unsafe global::Android.Views.View? GetView (global::Android.Content.Context? p0, int p1)
		{
			if (id_getView_Landroid_content_Context_I == IntPtr.Zero)
				id_getView_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getView", "(Landroid/content/Context;I)Landroid/view/View;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			// TransferLocalRef passes ownership of the returned local reference to the managed
			// View, so it is released with that wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getView_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate? cb_updateView_Landroid_content_Context_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetUpdateView_Landroid_content_Context_Landroid_view_View_IHandler ()
		{
			if (cb_updateView_Landroid_content_Context_Landroid_view_View_I == null)
				cb_updateView_Landroid_content_Context_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateView_Landroid_content_Context_Landroid_view_View_I);
			return cb_updateView_Landroid_content_Context_Landroid_view_View_I;
		}

		/// <summary>
		/// Java calls this for updateView on a managed implementation; the ! operators only silence
		/// nullable warnings and add no run-time check.
		/// </summary>
		static void n_UpdateView_Landroid_content_Context_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateView (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_updateView_Landroid_content_Context_Landroid_view_View_I;
		public unsafe void UpdateView (global::Android.Content.Context? p0, global::Android.Views.View? p1, int p2)
		{
			// The descriptor (Context, View, int) returning void must match the Java method
			// exactly for the lookup to succeed.
			if (id_updateView_Landroid_content_Context_Landroid_view_View_I == IntPtr.Zero)
				id_updateView_Landroid_content_Context_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateView", "(Landroid/content/Context;Landroid/view/View;I)V");
			// Slots are filled in signature order: Context, View, int.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_updateView_Landroid_content_Context_Landroid_view_View_I, __args);
		}

	}
}
