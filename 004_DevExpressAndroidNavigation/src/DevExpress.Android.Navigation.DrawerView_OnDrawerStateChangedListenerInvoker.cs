/*
 * Wraps a Java object that implements the drawer state listener interface but has no managed peer,
 * so managed code can call it through IOnDrawerStateChangedListener. The constructor first checks
 * the handle against the interface, then keeps a global reference to the object's own class, which
 * Dispose releases. OnDrawerStateChanged calls into Java with a method ID cached per instance on
 * first use. The static n_ method serves the opposite direction, for Java calls into a managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation {

	public partial class DrawerView {

		[global::Android.Runtime.Register ("com/devexpress/navigation/DrawerView$OnDrawerStateChangedListener", DoNotGenerateAcw=true)]
		internal class IOnDrawerStateChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener {
			/// <summary>
			/// Keyed on the interface's Java name. The java_class_ref taken from it is what
			/// Validate tests handles against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/navigation/DrawerView$OnDrawerStateChangedListener", typeof (IOnDrawerStateChangedListenerInvoker));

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
				// Returns the instance's own class reference rather than the interface, so
				// dispatch follows the concrete Java type.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			/// <summary>
			/// Hides the inherited GetObject to return the interface type. It defers to
			/// Java.Lang.Object.GetObject, which can return an existing peer instead of a new
			/// invoker.
			/// </summary>
			public static new DrawerView.IOnDrawerStateChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor receives the handle. An object that does not
				// implement the interface raises InvalidCastException naming its actual Java class
				// instead of being wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.navigation.DrawerView.OnDrawerStateChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and zeroes the field, so a second
				// Dispose skips the delete. The base peer is disposed afterwards.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnDrawerStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference for the invoker's lifetime, and the
				// local one is freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_OnDrawerStateChanged_Z;
			static Delegate GetOnDrawerStateChanged_ZHandler ()
			{
				if (cb_OnDrawerStateChanged_Z == null)
					cb_OnDrawerStateChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnDrawerStateChanged_Z);
				return cb_OnDrawerStateChanged_Z;
			}

			/// <summary>
			/// Java calling OnDrawerStateChanged on an object whose Java class backs a managed
			/// implementation, such as the DrawerStateChanged implementor, lands here and is
			/// forwarded to that implementation.
			/// </summary>
			static void n_OnDrawerStateChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Navigation.DrawerView.IOnDrawerStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDrawerStateChanged (p0);
			}

			IntPtr id_OnDrawerStateChanged_Z;
			public unsafe void OnDrawerStateChanged (bool p0)
			{
				// The method ID is looked up on the object's own class at the first call and then
				// reused. It stays valid while class_ref holds that class.
				if (id_OnDrawerStateChanged_Z == IntPtr.Zero)
					id_OnDrawerStateChanged_Z = JNIEnv.GetMethodID (class_ref, "OnDrawerStateChanged", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The bool is the only argument, packed as one JValue on the stack for this
				// synchronous call.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_OnDrawerStateChanged_Z, __args);
			}

		}
	}
}
