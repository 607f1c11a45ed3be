/*
 * Lets managed code read a Java GroupRowHeightProvider through IGroupRowHeightProvider, and lets
 * Java read a managed implementation through the static n_ callbacks. Two values cross the
 * boundary: a flag from getFixedGroupRowHeight and an int height from getGroupRowHeight. The
 * constructor first checks that the wrapped object implements the Java interface, then holds a
 * global reference to its runtime class. Each getter resolves its JNI method ID against that class
 * the first time it runs and reuses it after that, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;


namespace DevExpress.Android.Grid.Utils.Providers {
	/// <summary>
	/// Links this invoker to the Java interface name; no Java callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxgrid/utils/providers/GroupRowHeightProvider", DoNotGenerateAcw=true)]
	internal class IGroupRowHeightProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider {

		/// <summary>
		/// Keyed by the interface's JNI name, so java_class_ref is the interface class that
		/// Validate tests against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/dxgrid/utils/providers/GroupRowHeightProvider", typeof (IGroupRowHeightProviderInvoker));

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

		public static  global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor because it is part of its argument, so a handle to a
		/// non-implementing object fails with InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.utils.providers.GroupRowHeightProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Set to zero after the delete, so calling Dispose again skips the release.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupRowHeightProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference only lives in the current JNI frame, so a global reference
			// is taken and the local one deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback delegate for getFixedGroupRowHeight, built on the first handler request and
		/// cached for later ones.
		/// </summary>
		static Delegate? cb_getFixedGroupRowHeight;
#pragma warning disable 0169
		static Delegate GetGetFixedGroupRowHeightHandler ()
		{
			if (cb_getFixedGroupRowHeight == null)
				cb_getFixedGroupRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetFixedGroupRowHeight);
			return cb_getFixedGroupRowHeight;
		}

		/// <summary>
		/// Java-to-managed entry for getFixedGroupRowHeight; DoNotTransfer leaves the caller's
		/// reference to native__this in place.
		/// </summary>
		static bool n_GetFixedGroupRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FixedGroupRowHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first read of FixedGroupRowHeight looks it up.
		/// </summary>
		IntPtr id_getFixedGroupRowHeight;
		public unsafe bool FixedGroupRowHeight {
			get {
				if (id_getFixedGroupRowHeight == IntPtr.Zero)
					id_getFixedGroupRowHeight = JNIEnv.GetMethodID (class_ref, "getFixedGroupRowHeight", "()Z");
				// The signature "()Z" means no arguments and a boolean result, matching
				// CallBooleanMethod.
				return JNIEnv.CallBooleanMethod (Handle, id_getFixedGroupRowHeight);
			}
		}

		static Delegate? cb_getGroupRowHeight;
#pragma warning disable 0169
		static Delegate GetGetGroupRowHeightHandler ()
		{
			if (cb_getGroupRowHeight == null)
				cb_getGroupRowHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGroupRowHeight);
			return cb_getGroupRowHeight;
		}

		/// <summary>
		/// Java-to-managed entry for getGroupRowHeight, returning the managed implementation's
		/// GroupRowHeight unchanged.
		/// </summary>
		static int n_GetGroupRowHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Utils.Providers.IGroupRowHeightProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GroupRowHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first read of GroupRowHeight resolves it against
		/// class_ref.
		/// </summary>
		IntPtr id_getGroupRowHeight;
		public unsafe int GroupRowHeight {
			get {
				if (id_getGroupRowHeight == IntPtr.Zero)
					id_getGroupRowHeight = JNIEnv.GetMethodID (class_ref, "getGroupRowHeight", "()I");
				// The signature "()I" means no arguments and an int result.
				return JNIEnv.CallIntMethod (Handle, id_getGroupRowHeight);
			}
		}

	}
}
