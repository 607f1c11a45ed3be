/*
 * Wraps a Java object that implements the header appearance provider interface, so managed code
 * can read its grid header text appearance and its header appearance through JNI. Construction
 * validates the handle's Java type and stores a global reference to the object's runtime class in
 * class_ref. Each getter resolves its method ID against that class on first use, then calls the
 * Java method and wraps the returned local reference. Dispose deletes the class reference. The
 * static n_ methods handle the opposite direction: they resolve the managed peer from a Java call
 * and hand its value back as a local handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Appearance.Providers
{
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/dxgrid/appearance/providers/HeaderAppearanceProvider", DoNotGenerateAcw=true)]
	internal class IHeaderAppearanceProviderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProvider {
		/// <summary>
		/// Peer metadata for the Java interface name. Validate checks incoming handles against this
		/// class, and ThresholdType reports the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/providers/HeaderAppearanceProvider", typeof (IHeaderAppearanceProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the per-instance runtime class, not the interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this wrapper. It is created in the constructor and
		/// deleted in Dispose, which leaves it at IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		public static new global::DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose Java object is not an instance of the interface is rejected before
			// the base constructor takes ownership. The InvalidCastException names the real Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.appearance.providers.HeaderAppearanceProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below makes a second Dispose skip
			// DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHeaderAppearanceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for the current JNI frame. A global copy is
			// kept, and the local one is deleted at once so it does not pile up in the frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getGridHeaderTextAppearance;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and keeps it in the static field, so every request returns the
		/// same callable instance.
		/// </summary>
		static Delegate GetGetGridHeaderTextAppearanceHandler ()
		{
			if (cb_getGridHeaderTextAppearance == null)
				cb_getGridHeaderTextAppearance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridHeaderTextAppearance);
			return cb_getGridHeaderTextAppearance;
		}

		/// <summary>
		/// Called from Java with a raw this handle, wrapped with DoNotTransfer because the caller
		/// keeps ownership. The appearance is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetGridHeaderTextAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GridHeaderTextAppearance);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		/// <summary>
		/// Zero until the first read resolves getGridHeaderTextAppearance on class_ref. After that,
		/// the cached ID is reused for this instance.
		/// </summary>
		IntPtr id_getGridHeaderTextAppearance;
		public global::DevExpress.Android.Grid.Appearance.IGridTextAppearance GridHeaderTextAppearance {
			get {
				if (id_getGridHeaderTextAppearance == IntPtr.Zero)
					id_getGridHeaderTextAppearance = JNIEnv.GetMethodID (class_ref, "getGridHeaderTextAppearance", "()Lcom/devexpress/dxgrid/appearance/GridTextAppearance;");
				// TransferLocalRef gives the returned wrapper ownership of the local reference
				// from CallObjectMethod.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridTextAppearance> (JNIEnv.CallObjectMethod (Handle, id_getGridHeaderTextAppearance), JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0649

		static Delegate? cb_getHeaderAppearance;
#pragma warning disable 0169
		static Delegate GetGetHeaderAppearanceHandler ()
		{
			if (cb_getHeaderAppearance == null)
				cb_getHeaderAppearance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderAppearance);
			return cb_getHeaderAppearance;
		}

		/// <summary>
		/// Same routing as n_GetGridHeaderTextAppearance, for the header appearance.
		/// </summary>
		static IntPtr n_GetHeaderAppearance (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IHeaderAppearanceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HeaderAppearance);
		}
#pragma warning restore 0169

#pragma warning disable 0649
		IntPtr id_getHeaderAppearance;
		public global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance HeaderAppearance {
			get {
				if (id_getHeaderAppearance == IntPtr.Zero)
					id_getHeaderAppearance = JNIEnv.GetMethodID (class_ref, "getHeaderAppearance", "()Lcom/devexpress/dxgrid/appearance/GridCellContainerAppearance;");
				// The result is wrapped as IGridCellContainerAppearance, matching the return type
				// in the JNI signature.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.IGridCellContainerAppearance> (JNIEnv.CallObjectMethod (Handle, id_getHeaderAppearance), JniHandleOwnership.TransferLocalRef)!;
			}
		}
#pragma warning restore 0649

	}
}
