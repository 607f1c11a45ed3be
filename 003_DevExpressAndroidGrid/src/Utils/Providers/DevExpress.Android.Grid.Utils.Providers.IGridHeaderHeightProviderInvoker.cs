/*
 * Lets managed code read a Java GridHeaderHeightProvider through IGridHeaderHeightProvider, and
 * lets Java read a managed implementation through the static n_ callbacks. Two values cross the
 * boundary: a flag from getFixedHeaderHeight and an int height from getHeaderHeight. Construction
 * validates that the wrapped object implements the Java interface, then keeps a global reference
 * to its runtime class. Getters look up their JNI method IDs against that class on first use and
 * cache them per instance, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;


namespace DevExpress.Android.Grid.Utils.Providers {
	/// <summary>
	/// Ties this invoker to the Java interface name; no Java callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxgrid/utils/providers/GridHeaderHeightProvider", DoNotGenerateAcw=true)]
	internal class IGridHeaderHeightProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider {

		/// <summary>
		/// Keyed by the interface's JNI name, so java_class_ref is the interface class that
		/// Validate tests against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/utils/providers/GridHeaderHeightProvider", typeof (IGridHeaderHeightProviderInvoker));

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

		public static  global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument list, so an object that does not implement
		/// the interface throws InvalidCastException before the peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.utils.providers.GridHeaderHeightProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared after deletion so a repeated Dispose does not release the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGridHeaderHeightProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a frame-bound local reference, so it is turned into a global
			// reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate for getFixedHeaderHeight, built on the first handler request and
		/// cached for later ones.
		/// </summary>
		static Delegate? cb_getFixedHeaderHeight;
#pragma warning disable 0169
		static Delegate GetGetFixedHeaderHeightHandler ()
		{
			if (cb_getFixedHeaderHeight == null)
				cb_getFixedHeaderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedHeaderHeight);
			return cb_getFixedHeaderHeight;
		}

		/// <summary>
		/// Java-to-managed entry for getFixedHeaderHeight; DoNotTransfer leaves the Java caller
		/// owning native__this.
		/// </summary>
		static bool n_GetFixedHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FixedHeaderHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first read of FixedHeaderHeight looks it up.
		/// </summary>
		IntPtr id_getFixedHeaderHeight;
		public unsafe bool FixedHeaderHeight {
			get {
				if (id_getFixedHeaderHeight == IntPtr.Zero)
					id_getFixedHeaderHeight = JNIEnv.GetMethodID (class_ref, "getFixedHeaderHeight", "()Z");
				// The signature "()Z" means no arguments and a boolean result, matching
				// CallBooleanMethod.
				return JNIEnv.CallBooleanMethod (Handle, id_getFixedHeaderHeight);
			}
		}

		static Delegate? cb_getHeaderHeight;
#pragma warning disable 0169
		static Delegate GetGetHeaderHeightHandler ()
		{
			if (cb_getHeaderHeight == null)
				cb_getHeaderHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeaderHeight);
			return cb_getHeaderHeight;
		}

		/// <summary>
		/// Java-to-managed entry for getHeaderHeight, returning the managed implementation's
		/// HeaderHeight unchanged.
		/// </summary>
		static int n_GetHeaderHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGridHeaderHeightProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.HeaderHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first read of HeaderHeight resolves it against
		/// class_ref.
		/// </summary>
		IntPtr id_getHeaderHeight;
		public unsafe int HeaderHeight {
			get {
				if (id_getHeaderHeight == IntPtr.Zero)
					id_getHeaderHeight = JNIEnv.GetMethodID (class_ref, "getHeaderHeight", "()I");
				// The signature "()I" means no arguments and an int result.
				return JNIEnv.CallIntMethod (Handle, id_getHeaderHeight);
			}
		}

	}
}
