/*
 * Lets managed code call a Java object that implements the group-row view provider interface, and
 * lets Java call a managed implementation of the same interface. The constructor checks the handle
 * against the interface's Java class, then keeps a global reference to the object's own runtime
 * class. GetView and UpdateView look up their method IDs on that class once per instance and call
 * through JNI. The static n_ callbacks run the other way: they turn incoming JNI handles into
 * managed objects and forward the call to the managed interface methods, and the Get...Handler
 * methods build and cache their delegates. Dispose frees the class reference.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using System;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers
{
	[global::Android.Runtime.Register("com/devexpress/dxgrid/providers/GroupRowViewProviderBase", DoNotGenerateAcw=true)]
	internal class IGroupRowViewProviderBaseInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase {
		/// <summary>
		/// Peer member table keyed by the interface's Java type name; java_class_ref and
		/// ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/providers/GroupRowViewProviderBase", typeof (IGroupRowViewProviderBaseInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, the wrapped object's own runtime class, rather than the interface
		/// class; it is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance, created in the constructor and deleted in
		/// Dispose; both GetMethodID calls resolve against it, so it must be set before GetView or
		/// UpdateView run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the interface.
		/// </summary>
		public static new IGroupRowViewProviderBase GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the interface raises InvalidCastException naming its real class instead of producing a
		/// wrapper whose calls would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.providers.GroupRowViewProviderBase"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard keeps a second Dispose from deleting an already freed reference, and
			// zeroing afterwards keeps the guard valid.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupRowViewProviderBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; promoting it to a global one lets class_ref outlive this call, and the local
			// one is then freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate built on the first request by the getter below and reused afterwards.
		/// </summary>
		static Delegate cb_getView_Landroid_content_Context_I;
#pragma warning disable 0169
		static Delegate GetGetView_Landroid_content_Context_IHandler ()
		{
			if (cb_getView_Landroid_content_Context_I == null)
				cb_getView_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetView_Landroid_content_Context_I);
			return cb_getView_Landroid_content_Context_I;
		}

		/// <summary>
		/// Called when Java invokes getView on a managed implementation; handles are wrapped with
		/// DoNotTransfer because Java still owns them, and the returned View goes back as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetView_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because class_ref is per instance; zero means the lookup has not
		/// happened yet.
		/// </summary>
		IntPtr id_getView_Landroid_content_Context_I;
		public unsafe global::Android.Views.View GetView (global::Android.Content.Context p0, int p1)
		{
			if (id_getView_Landroid_content_Context_I == IntPtr.Zero)
				id_getView_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "getView", "(Landroid/content/Context;I)Landroid/view/View;");
			// Two slots in Java signature order; a null Context is sent as a zero handle, which
			// Java sees as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// TransferLocalRef makes the wrapper take over and release the local reference
			// returned by CallObjectMethod.
			global::Android.Views.View __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (global::Android.Runtime.JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getView_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_updateView_Landroid_content_Context_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetUpdateView_Landroid_content_Context_Landroid_view_View_IHandler ()
		{
			if (cb_updateView_Landroid_content_Context_Landroid_view_View_I == null)
				cb_updateView_Landroid_content_Context_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateView_Landroid_content_Context_Landroid_view_View_I);
			return cb_updateView_Landroid_content_Context_Landroid_view_View_I;
		}

		/// <summary>
		/// Java-to-managed path for updateView: it unwraps the context and view without taking
		/// ownership, then calls the managed UpdateView.
		/// </summary>
		static void n_UpdateView_Landroid_content_Context_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Grid.Providers.IGroupRowViewProviderBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.UpdateView (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_updateView_Landroid_content_Context_Landroid_view_View_I;
		public unsafe void UpdateView (global::Android.Content.Context p0, global::Android.Views.View p1, int p2)
		{
			if (id_updateView_Landroid_content_Context_Landroid_view_View_I == IntPtr.Zero)
				id_updateView_Landroid_content_Context_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "updateView", "(Landroid/content/Context;Landroid/view/View;I)V");
			// Three slots matching (Context, View, int); null references become zero handles.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateView_Landroid_content_Context_Landroid_view_View_I, __args);
		}

	}
}
