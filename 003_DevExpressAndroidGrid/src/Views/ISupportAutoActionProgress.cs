/*
 * Binds a Java interface with one setter that takes a float progress value. The invoker wraps any
 * Java object that implements the interface: its constructor checks the object's class and keeps a
 * global reference to that class. SetAutoActionProgress resolves and caches the method ID on that
 * class before calling it. n_SetAutoActionProgress_F routes calls made from Java into a managed
 * implementation.
 */
using System;

namespace DevExpress.Android.Grid.Views {
    /// <summary>
    /// The third argument names the invoker type used to wrap Java objects of this interface.
    /// </summary>
    [global::Android.Runtime.Register("com/devexpress/dxgrid/views/ISupportAutoActionProgress", "", "DevExpress.Android.Grid.Views.ISupportAutoActionProgressInvoker")]
    internal interface ISupportAutoActionProgress : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("setAutoActionProgress", "(F)V", "GetSetAutoActionProgress_FHandler:DevExpress.Android.Grid.Views.ISupportAutoActionProgressInvoker, DevExpress.Android.Grid")]
		void SetAutoActionProgress (float p0);
	}
	[global::Android.Runtime.Register("com/devexpress/dxgrid/views/ISupportAutoActionProgress", DoNotGenerateAcw=true)]
	internal class ISupportAutoActionProgressInvoker : global::Java.Lang.Object, DevExpress.Android.Grid.Views.ISupportAutoActionProgress {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/views/ISupportAutoActionProgress", typeof (ISupportAutoActionProgressInvoker));

		/// <summary>
		/// Handle of the interface's own Java class, used only to test instances in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static ISupportAutoActionProgress GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISupportAutoActionProgress> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a Java object that does not implement the interface
		/// is rejected with an InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.dxgrid.views.ISupportAutoActionProgress'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISupportAutoActionProgressInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that expires when control returns to Java. It
			// is promoted to a global one, and the local is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setAutoActionProgress_F;

		/// <summary>
		/// Builds the marshaling delegate on first request and caches it in the static field.
		/// </summary>
		static Delegate GetSetAutoActionProgress_FHandler ()
		{
			if (cb_setAutoActionProgress_F == null)
				cb_setAutoActionProgress_F = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAutoActionProgress_F);
			return cb_setAutoActionProgress_F;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed object behind native__this without
		/// taking ownership of the handle, then calls that object's own implementation.
		/// </summary>
		static void n_SetAutoActionProgress_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ISupportAutoActionProgress> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetAutoActionProgress (p0);
		}

		/// <summary>
		/// Cached per instance, because it is resolved against class_ref, the class of this
		/// particular object.
		/// </summary>
		IntPtr id_setAutoActionProgress_F;

		public unsafe void SetAutoActionProgress (float p0)
		{
			if (id_setAutoActionProgress_F == IntPtr.Zero)
				id_setAutoActionProgress_F = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setAutoActionProgress", "(F)V");
			// The float travels in a one-element argument array on the stack. CallVoidMethod then
			// dispatches to the wrapped object's implementation.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setAutoActionProgress_F, __args);
		}
	}
}
