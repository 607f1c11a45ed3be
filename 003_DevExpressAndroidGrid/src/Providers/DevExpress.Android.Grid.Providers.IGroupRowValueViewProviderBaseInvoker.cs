/*
 * Lets managed code call a Java object that implements the grid's group-row value view provider
 * contract, and lets Java call back into a managed implementation of it. The constructor checks
 * the handle's type and keeps a global reference to the object's runtime class. GetView and
 * UpdateView look up their Java method IDs on that class once, then call through JNI. The static
 * n_ methods go the other way: they turn incoming JNI handles into managed objects and forward to
 * the managed GetView or UpdateView.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper class is emitted for this type; it only
	/// maps onto the existing Java type name.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/GroupRowValueViewProviderBase", DoNotGenerateAcw=true)]
	internal class IGroupRowValueViewProviderBaseInvoker : Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase {
		/// <summary>
		/// Peer member table keyed by the Java type name; it supplies the interface's class handle
		/// for Validate and the managed type for ThresholdType.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/providers/GroupRowValueViewProviderBase", typeof (IGroupRowValueViewProviderBaseInvoker));

		/// <summary>
		/// Global reference to the wrapped instance's actual runtime class, which may be an
		/// implementing class rather than the interface. It is set in the constructor, released in
		/// Dispose, and used for every method-ID lookup.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, used only for the instance-of check in Validate.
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

		public static global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (global::System.IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.providers.GroupRowValueViewProviderBase"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose call does not delete the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupRowValueViewProviderBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getView entry point, created on first request
		/// and reused afterwards.
		/// </summary>
		static Delegate? cb_getView_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps n_GetView_Landroid_content_Context_I so a managed
		/// exception is marshalled back to Java rather than crossing JNI unhandled.
		/// </summary>
		static Delegate GetGetView_Landroid_content_Context_IHandler ()
		{
			if (cb_getView_Landroid_content_Context_I == null)
				cb_getView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetView_Landroid_content_Context_I);
			return cb_getView_Landroid_content_Context_I;
		}

		static IntPtr n_GetView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer: the handles belong to the Java caller, so the managed wrappers must
			// not release them.
			global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The returned View is handed back as a new local JNI handle, which Java receives as
			// the method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; it is cached per instance because
		/// it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_getView_Landroid_content_Context_I;
		public unsafe global::Android.Views.View? GetView (global::Android.Content.Context? p0, int p1)
		{
			if (id_getView_Landroid_content_Context_I == IntPtr.Zero)
				id_getView_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getView", "(Landroid/content/Context;I)Landroid/view/View;");
			// Argument order must match the JNI signature: slot 0 is the Context, slot 1 is the
			// int.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			// TransferLocalRef lets the returned managed View take over the local reference
			// produced by the call, so that reference is released rather than leaked.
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

		static void n_UpdateView_Landroid_content_Context_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			// The null-forgiving operators only silence nullable analysis; they add no runtime
			// check on the incoming handles.
			global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Providers.IGroupRowValueViewProviderBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateView (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_updateView_Landroid_content_Context_Landroid_view_View_I;
		public unsafe void UpdateView (global::Android.Content.Context? p0, global::Android.Views.View? p1, int p2)
		{
			// Looked up once per instance; the signature (Context, View, int) returning void must
			// match the Java method exactly, or GetMethodID fails.
			if (id_updateView_Landroid_content_Context_Landroid_view_View_I == IntPtr.Zero)
				id_updateView_Landroid_content_Context_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateView", "(Landroid/content/Context;Landroid/view/View;I)V");
			// Three slots in signature order: Context, View, then the int.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_updateView_Landroid_content_Context_Landroid_view_View_I, __args);
		}

	}
}
