#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// Maps this wrapper onto the Java type name; DoNotGenerateAcw=true stops a Java callable
	/// wrapper from being emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/GroupRowValueViewProvider", DoNotGenerateAcw=true)]
	internal class IGroupRowValueViewProviderInvoker : Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider {
		/// <summary>
		/// Static member table for the Java interface type; it provides both the interface class
		/// handle and the managed peer type.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/providers/GroupRowValueViewProvider", typeof (IGroupRowValueViewProviderInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. Method IDs are
		/// resolved against it, so it must stay valid until Dispose releases it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Class handle of the interface itself; only the type check in Validate uses it.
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

		public static global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider> (handle, transfer);
		}

		/// <summary>
		/// Called as the base constructor argument, so a handle whose object does not implement the
		/// Java interface is rejected with InvalidCastException before the base class owns it.
		/// </summary>
		static IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.providers.GroupRowValueViewProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after deleting keeps a repeated Dispose from freeing the global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupRowValueViewProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would become invalid when the JNI
			// frame ends, so a global copy is kept and the local one is deleted immediately.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed canUpdate calls, built lazily on first request and cached
		/// in this static field.
		/// </summary>
		static Delegate? cb_canUpdate_I;
#pragma warning disable 0169
		static Delegate GetCanUpdate_IHandler ()
		{
			// The wrapper from JNINativeWrapper.CreateDelegate marshals managed exceptions back to
			// Java instead of letting them escape through JNI.
			if (cb_canUpdate_I == null)
				cb_canUpdate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_CanUpdate_I);
			return cb_canUpdate_I;
		}

		static bool n_CanUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves or creates the managed object for the Java receiver; DoNotTransfer leaves
			// ownership of the handle with the caller.
			global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CanUpdate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for canUpdate; zero means it has not been resolved yet for this instance's
		/// class.
		/// </summary>
		IntPtr id_canUpdate_I;
		public unsafe bool CanUpdate (int p0)
		{
			// The signature (I)Z means one int argument and a boolean result, which
			// CallBooleanMethod returns directly.
			if (id_canUpdate_I == IntPtr.Zero)
				id_canUpdate_I = JNIEnv.GetMethodID (class_ref, "canUpdate", "(I)Z");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			var __rm = global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_canUpdate_I, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for Java-to-managed getView calls, shared by all instances.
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
			global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed View result becomes a new local JNI handle that Java receives as the
			// return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on first use against class_ref and kept for later calls on this instance.
		/// </summary>
		IntPtr id_getView_Landroid_content_Context_I;
		public unsafe global::Android.Views.View? GetView (global::Android.Content.Context? p0, int p1)
		{
			if (id_getView_Landroid_content_Context_I == IntPtr.Zero)
				id_getView_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getView", "(Landroid/content/Context;I)Landroid/view/View;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			// TransferLocalRef hands the call's local result reference to the managed View wrapper
			// so it is released with it.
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
		/// Java-to-managed entry for updateView; the ! operators only affect nullable analysis and
		/// do not check the handles at run time.
		/// </summary>
		static void n_UpdateView_Landroid_content_Context_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateView (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_updateView_Landroid_content_Context_Landroid_view_View_I;
		public unsafe void UpdateView (global::Android.Content.Context? p0, global::Android.Views.View? p1, int p2)
		{
			// The signature must match the Java declaration exactly, (Context, View, int)
			// returning void, or the lookup fails.
			if (id_updateView_Landroid_content_Context_Landroid_view_View_I == IntPtr.Zero)
				id_updateView_Landroid_content_Context_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateView", "(Landroid/content/Context;Landroid/view/View;I)V");
			// Arguments are placed in signature order: Context, View, then the int.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_updateView_Landroid_content_Context_Landroid_view_View_I, __args);
		}

	}
}
