/*
 * Wraps a Java object that implements the indicator appearance provider so managed code can call
 * it through IIndicatorAppearanceProvider. The constructor checks the handle's Java type and keeps
 * a global reference to the object's runtime class. The IndicatorColor getter resolves the Java
 * method ID against that class once per instance and then calls it. The static handler and n_
 * method serve the reverse path, when Java calls getIndicatorColor on a managed implementation.
 */
using System;
using Android.Runtime;

namespace DevExpress.Android.Grid.Appearance.Providers {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/appearance/providers/IndicatorAppearanceProvider", DoNotGenerateAcw=true)]
	internal class IIndicatorAppearanceProviderInvoker : Java.Lang.Object, global::DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProvider {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/dxgrid/appearance/providers/IndicatorAppearanceProvider", typeof (IIndicatorAppearanceProviderInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		IntPtr class_ref;

		public static new global::DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProvider? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProvider> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base constructor argument, so a handle whose Java object is not an
		/// IndicatorAppearanceProvider throws InvalidCastException before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.dxgrid.appearance.providers.IndicatorAppearanceProvider"));
			return handle;
		}

		/// <summary>
		/// class_ref is owned by this instance, and zeroing it after the delete makes a repeated
		/// Dispose skip DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIndicatorAppearanceProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one for later method lookups, and the local one is freed
			// at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getIndicatorColor;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and kept in a static field, so later calls return the same
		/// instance and it stays reachable while native code may hold it.
		/// </summary>
		static Delegate GetGetIndicatorColorHandler ()
		{
			if (cb_getIndicatorColor == null)
				cb_getIndicatorColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIndicatorColor);
			return cb_getIndicatorColor;
		}

		static int n_GetIndicatorColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Grid.Appearance.Providers.IIndicatorAppearanceProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IndicatorColor;
		}
#pragma warning restore 0169

		IntPtr id_getIndicatorColor;
		public int IndicatorColor {
			get {
				// A zero ID means the method is not yet resolved. The lookup uses class_ref, the
				// concrete class, and the ID is then reused for every later call on this instance.
				if (id_getIndicatorColor == IntPtr.Zero)
					id_getIndicatorColor = JNIEnv.GetMethodID (class_ref, "getIndicatorColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getIndicatorColor);
			}
		}

	}
}
