/*
 * Wraps a Java object that implements the group header appearance provider interface, so managed
 * code can read its two appearances through JNI. The constructor checks the handle's Java type and
 * then keeps the object's runtime class as a global reference in class_ref. The property getters
 * use that reference to look up their method IDs on first access and cache them per instance.
 * Dispose releases the class reference before the base class releases the object handle. The
 * static n_ methods are the entry points for calls from Java: they resolve the managed peer and
 * return its appearance as a new local JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Appearance.Providers
{
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider", DoNotGenerateAcw=true)]
	internal class IGroupHeaderAppearanceProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider {
		/// <summary>
		/// Peer metadata for the Java interface name. java_class_ref reads its class handle, which
		/// Validate uses for the type check, and ThresholdType reports its managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/providers/GroupHeaderAppearanceProvider", typeof (IGroupHeaderAppearanceProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped instance's own runtime class rather than the interface class, so
		/// lookups resolve against the class the object actually has.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it, the
		/// getters resolve method IDs against it, and Dispose frees it and resets it to
		/// IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		public static new global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, before the handle is attached. A handle whose
			// Java object does not implement the interface throws InvalidCastException naming its
			// actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.appearance.providers.GroupHeaderAppearanceProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check stops a repeated Dispose from deleting the same global reference
			// twice. Resetting to zero afterwards is what keeps that check true.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGroupHeaderAppearanceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getGroupHeaderAppearance;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetGroupHeaderAppearance on the first request
		/// and stores it in the static field. Later requests return the same delegate, which stays
		/// reachable.
		/// </summary>
		static Delegate GetGetGroupHeaderAppearanceHandler ()
		{
			if (cb_getGroupHeaderAppearance == null)
				cb_getGroupHeaderAppearance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupHeaderAppearance);
			return cb_getGroupHeaderAppearance;
		}

		/// <summary>
		/// The caller's reference to this is wrapped with DoNotTransfer, so it remains owned by the
		/// Java side. The result goes back as a fresh local handle.
		/// </summary>
		static IntPtr n_GetGroupHeaderAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GroupHeaderAppearance);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Method ID cached per instance. IntPtr.Zero means it has not been resolved yet, and every
		/// later read skips the lookup.
		/// </summary>
		IntPtr id_getGroupHeaderAppearance;
		public global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance GroupHeaderAppearance {
			get {
				if (id_getGroupHeaderAppearance == IntPtr.Zero)
					id_getGroupHeaderAppearance = JNIEnv.GetMethodID (class_ref, "getGroupHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
				// returned wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (JNIEnv.CallObjectMethod (Handle, id_getGroupHeaderAppearance), JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0649

		static Delegate? cb_getGroupHeaderTextAppearance;
#pragma warning disable 0169
		static Delegate GetGetGroupHeaderTextAppearanceHandler ()
		{
			if (cb_getGroupHeaderTextAppearance == null)
				cb_getGroupHeaderTextAppearance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupHeaderTextAppearance);
			return cb_getGroupHeaderTextAppearance;
		}

		/// <summary>
		/// Same pattern as n_GetGroupHeaderAppearance, reading the managed text appearance instead.
		/// </summary>
		static IntPtr n_GetGroupHeaderTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IGroupHeaderAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GroupHeaderTextAppearance);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		IntPtr id_getGroupHeaderTextAppearance;
		public global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GroupHeaderTextAppearance {
			get {
				// Resolved lazily against class_ref, with the GridTextAppearance return signature.
				if (id_getGroupHeaderTextAppearance == IntPtr.Zero)
					id_getGroupHeaderTextAppearance = JNIEnv.GetMethodID (class_ref, "getGroupHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getGroupHeaderTextAppearance), JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0649

	}
}
