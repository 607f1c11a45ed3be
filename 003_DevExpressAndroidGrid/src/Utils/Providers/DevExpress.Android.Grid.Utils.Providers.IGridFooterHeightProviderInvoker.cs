/*
 * Lets managed code read a Java GridFooterHeightProvider through IGridFooterHeightProvider, and
 * lets Java read a managed implementation through the static n_ callbacks. Two values cross the
 * boundary: a flag from getFixedFooterHeight and an int height from getFooterHeight. The
 * constructor rejects handles whose object does not implement the Java interface and stores a
 * global reference to the object's runtime class. Each getter resolves its JNI method ID against
 * that class on first use and keeps it for later calls, and Dispose frees the class reference.
 */
using System;
using Android.Runtime;


namespace DevExpress.Android.Grid.Utils.Providers {
	/// <summary>
	/// Maps this invoker to the Java interface name without producing a Java callable wrapper for
	/// it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxgrid/utils/providers/GridFooterHeightProvider", DoNotGenerateAcw=true)]
	internal class IGridFooterHeightProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider {

		/// <summary>
		/// Keyed by the interface's JNI name, so java_class_ref is the interface class that
		/// Validate tests against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/utils/providers/GridFooterHeightProvider", typeof (IGridFooterHeightProviderInvoker));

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
		/// Global reference to the wrapped object's runtime class; set by the constructor, used for
		/// method-ID lookups, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static  global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a handle to an object that does not
		/// implement the interface throws InvalidCastException naming its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.utils.providers.GridFooterHeightProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Reset to zero so a repeated Dispose does not delete the global reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGridFooterHeightProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is only valid in the current JNI
			// frame, so a global copy is kept and the local one deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate for getFixedFooterHeight, built on the first handler request and
		/// cached for later ones.
		/// </summary>
		static Delegate? cb_getFixedFooterHeight;
#pragma warning disable 0169
		static Delegate GetGetFixedFooterHeightHandler ()
		{
			if (cb_getFixedFooterHeight == null)
				cb_getFixedFooterHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedFooterHeight);
			return cb_getFixedFooterHeight;
		}

		/// <summary>
		/// Java-to-managed entry for getFixedFooterHeight; the peer is looked up with
		/// DoNotTransfer, so the Java caller keeps its reference.
		/// </summary>
		static bool n_GetFixedFooterHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FixedFooterHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first read of FixedFooterHeight looks it up.
		/// </summary>
		IntPtr id_getFixedFooterHeight;
		public unsafe bool FixedFooterHeight {
			get {
				if (id_getFixedFooterHeight == IntPtr.Zero)
					id_getFixedFooterHeight = JNIEnv.GetMethodID (class_ref, "getFixedFooterHeight", "()Z");
				// The signature "()Z" means no arguments and a boolean result, matching
				// CallBooleanMethod.
				return JNIEnv.CallBooleanMethod (Handle, id_getFixedFooterHeight);
			}
		}

		static Delegate? cb_getFooterHeight;
#pragma warning disable 0169
		static Delegate GetGetFooterHeightHandler ()
		{
			if (cb_getFooterHeight == null)
				cb_getFooterHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFooterHeight);
			return cb_getFooterHeight;
		}

		/// <summary>
		/// Java-to-managed entry for getFooterHeight, returning the managed implementation's
		/// FooterHeight unchanged.
		/// </summary>
		static int n_GetFooterHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGridFooterHeightProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FooterHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first read of FooterHeight resolves it against
		/// class_ref.
		/// </summary>
		IntPtr id_getFooterHeight;
		public unsafe int FooterHeight {
			get {
				if (id_getFooterHeight == IntPtr.Zero)
					id_getFooterHeight = JNIEnv.GetMethodID (class_ref, "getFooterHeight", "()I");
				// The signature "()I" means no arguments and an int result.
				return JNIEnv.CallIntMethod (Handle, id_getFooterHeight);
			}
		}

	}
}
